namespace finance_project
{
    partial class frm_sub_gpsc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sub_gpsc));
            this.txtGpsc_id = new System.Windows.Forms.TextBox();
            this.txtGpsc_detail = new System.Windows.Forms.TextBox();
            this.btnShow_pn_gpsc = new System.Windows.Forms.Button();
            this.pnGpsc = new System.Windows.Forms.Panel();
            this.btnSearch_gpsc = new System.Windows.Forms.Button();
            this.txtKeyword_gpsc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClose_panel = new System.Windows.Forms.Button();
            this.dgGpsc = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSub_gpsc_id = new System.Windows.Forms.TextBox();
            this.txtSub_gpsc_detail = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgGpsc_sub_detail = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.panel_sub_gpsc = new System.Windows.Forms.Panel();
            this.btnSearch_sub_gpsc = new System.Windows.Forms.Button();
            this.txtKeyword_sub_gpsc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnClose_sub_gpsc = new System.Windows.Forms.Button();
            this.dgSub_gpsc = new System.Windows.Forms.DataGridView();
            this.btnShow_pn_sub_gpsc = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnGpsc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGpsc)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGpsc_sub_detail)).BeginInit();
            this.panel_sub_gpsc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSub_gpsc)).BeginInit();
            this.SuspendLayout();
            // 
            // txtGpsc_id
            // 
            this.txtGpsc_id.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtGpsc_id.Location = new System.Drawing.Point(92, 47);
            this.txtGpsc_id.Name = "txtGpsc_id";
            this.txtGpsc_id.ReadOnly = true;
            this.txtGpsc_id.Size = new System.Drawing.Size(135, 20);
            this.txtGpsc_id.TabIndex = 0;
            // 
            // txtGpsc_detail
            // 
            this.txtGpsc_detail.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtGpsc_detail.Location = new System.Drawing.Point(361, 48);
            this.txtGpsc_detail.Name = "txtGpsc_detail";
            this.txtGpsc_detail.ReadOnly = true;
            this.txtGpsc_detail.Size = new System.Drawing.Size(356, 20);
            this.txtGpsc_detail.TabIndex = 1;
            // 
            // btnShow_pn_gpsc
            // 
            this.btnShow_pn_gpsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow_pn_gpsc.Location = new System.Drawing.Point(233, 45);
            this.btnShow_pn_gpsc.Name = "btnShow_pn_gpsc";
            this.btnShow_pn_gpsc.Size = new System.Drawing.Size(26, 23);
            this.btnShow_pn_gpsc.TabIndex = 2;
            this.btnShow_pn_gpsc.Text = "...";
            this.btnShow_pn_gpsc.UseVisualStyleBackColor = true;
            this.btnShow_pn_gpsc.Click += new System.EventHandler(this.btnShow_pn_gpsc_Click);
            // 
            // pnGpsc
            // 
            this.pnGpsc.BackColor = System.Drawing.SystemColors.Control;
            this.pnGpsc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnGpsc.Controls.Add(this.btnSearch_gpsc);
            this.pnGpsc.Controls.Add(this.txtKeyword_gpsc);
            this.pnGpsc.Controls.Add(this.label3);
            this.pnGpsc.Controls.Add(this.label2);
            this.pnGpsc.Controls.Add(this.btnClose_panel);
            this.pnGpsc.Controls.Add(this.dgGpsc);
            this.pnGpsc.Location = new System.Drawing.Point(496, 376);
            this.pnGpsc.Name = "pnGpsc";
            this.pnGpsc.Size = new System.Drawing.Size(453, 303);
            this.pnGpsc.TabIndex = 4;
            this.pnGpsc.Visible = false;
            // 
            // btnSearch_gpsc
            // 
            this.btnSearch_gpsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_gpsc.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_gpsc.Image")));
            this.btnSearch_gpsc.Location = new System.Drawing.Point(273, 30);
            this.btnSearch_gpsc.Name = "btnSearch_gpsc";
            this.btnSearch_gpsc.Size = new System.Drawing.Size(68, 23);
            this.btnSearch_gpsc.TabIndex = 8;
            this.btnSearch_gpsc.Text = "ค้นหา";
            this.btnSearch_gpsc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_gpsc.UseVisualStyleBackColor = true;
            this.btnSearch_gpsc.Click += new System.EventHandler(this.btnSearch_gpsc_Click);
            // 
            // txtKeyword_gpsc
            // 
            this.txtKeyword_gpsc.Location = new System.Drawing.Point(70, 32);
            this.txtKeyword_gpsc.Name = "txtKeyword_gpsc";
            this.txtKeyword_gpsc.Size = new System.Drawing.Size(197, 20);
            this.txtKeyword_gpsc.TabIndex = 7;
            this.txtKeyword_gpsc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_gpsc_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(7, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "ค้นหาข้อมูล";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(8, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "เลือกข้อมูลครุภัณฑ์";
            // 
            // btnClose_panel
            // 
            this.btnClose_panel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_panel.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_panel.Image")));
            this.btnClose_panel.Location = new System.Drawing.Point(420, 272);
            this.btnClose_panel.Name = "btnClose_panel";
            this.btnClose_panel.Size = new System.Drawing.Size(22, 23);
            this.btnClose_panel.TabIndex = 3;
            this.btnClose_panel.UseVisualStyleBackColor = true;
            this.btnClose_panel.Click += new System.EventHandler(this.btnClose_panel_Click);
            // 
            // dgGpsc
            // 
            this.dgGpsc.AllowUserToAddRows = false;
            this.dgGpsc.AllowUserToDeleteRows = false;
            this.dgGpsc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGpsc.Location = new System.Drawing.Point(12, 58);
            this.dgGpsc.Name = "dgGpsc";
            this.dgGpsc.ReadOnly = true;
            this.dgGpsc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGpsc.Size = new System.Drawing.Size(428, 210);
            this.dgGpsc.TabIndex = 2;
            this.dgGpsc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGpsc_CellDoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "รหัส GPSC";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(263, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "รายละเอียด GPSC";
            // 
            // txtSub_gpsc_id
            // 
            this.txtSub_gpsc_id.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtSub_gpsc_id.Location = new System.Drawing.Point(92, 73);
            this.txtSub_gpsc_id.Name = "txtSub_gpsc_id";
            this.txtSub_gpsc_id.ReadOnly = true;
            this.txtSub_gpsc_id.Size = new System.Drawing.Size(135, 20);
            this.txtSub_gpsc_id.TabIndex = 7;
            // 
            // txtSub_gpsc_detail
            // 
            this.txtSub_gpsc_detail.Location = new System.Drawing.Point(361, 74);
            this.txtSub_gpsc_detail.Name = "txtSub_gpsc_detail";
            this.txtSub_gpsc_detail.Size = new System.Drawing.Size(324, 20);
            this.txtSub_gpsc_detail.TabIndex = 8;
            this.txtSub_gpsc_detail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSub_gpsc_detail_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "รหัส GPSC ย่อย";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(241, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "รายละเอียด GPSC ย่อย";
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(91, 99);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(69, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(168, 99);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(115, 23);
            this.btnEdit.TabIndex = 12;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgGpsc_sub_detail);
            this.groupBox1.Location = new System.Drawing.Point(9, 122);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(708, 234);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายละเอียด";
            // 
            // dgGpsc_sub_detail
            // 
            this.dgGpsc_sub_detail.AllowUserToAddRows = false;
            this.dgGpsc_sub_detail.AllowUserToDeleteRows = false;
            this.dgGpsc_sub_detail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGpsc_sub_detail.Location = new System.Drawing.Point(12, 18);
            this.dgGpsc_sub_detail.Name = "dgGpsc_sub_detail";
            this.dgGpsc_sub_detail.ReadOnly = true;
            this.dgGpsc_sub_detail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGpsc_sub_detail.Size = new System.Drawing.Size(684, 206);
            this.dgGpsc_sub_detail.TabIndex = 3;
            this.dgGpsc_sub_detail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGpsc_sub_detail_CellClick);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(637, 372);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 27);
            this.btnClose.TabIndex = 66;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(12, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(148, 24);
            this.label17.TabIndex = 73;
            this.label17.Text = "ข้อมูลครุภัณฑ์ย่อย";
            // 
            // panel_sub_gpsc
            // 
            this.panel_sub_gpsc.BackColor = System.Drawing.SystemColors.Control;
            this.panel_sub_gpsc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_sub_gpsc.Controls.Add(this.btnSearch_sub_gpsc);
            this.panel_sub_gpsc.Controls.Add(this.txtKeyword_sub_gpsc);
            this.panel_sub_gpsc.Controls.Add(this.label7);
            this.panel_sub_gpsc.Controls.Add(this.label8);
            this.panel_sub_gpsc.Controls.Add(this.btnClose_sub_gpsc);
            this.panel_sub_gpsc.Controls.Add(this.dgSub_gpsc);
            this.panel_sub_gpsc.Location = new System.Drawing.Point(16, 365);
            this.panel_sub_gpsc.Name = "panel_sub_gpsc";
            this.panel_sub_gpsc.Size = new System.Drawing.Size(453, 298);
            this.panel_sub_gpsc.TabIndex = 74;
            this.panel_sub_gpsc.Visible = false;
            // 
            // btnSearch_sub_gpsc
            // 
            this.btnSearch_sub_gpsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_sub_gpsc.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_sub_gpsc.Image")));
            this.btnSearch_sub_gpsc.Location = new System.Drawing.Point(273, 29);
            this.btnSearch_sub_gpsc.Name = "btnSearch_sub_gpsc";
            this.btnSearch_sub_gpsc.Size = new System.Drawing.Size(58, 23);
            this.btnSearch_sub_gpsc.TabIndex = 8;
            this.btnSearch_sub_gpsc.Text = "ค้นหา";
            this.btnSearch_sub_gpsc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_sub_gpsc.UseVisualStyleBackColor = true;
            this.btnSearch_sub_gpsc.Click += new System.EventHandler(this.btnSearch_sub_gpsc_Click);
            // 
            // txtKeyword_sub_gpsc
            // 
            this.txtKeyword_sub_gpsc.Location = new System.Drawing.Point(70, 31);
            this.txtKeyword_sub_gpsc.Name = "txtKeyword_sub_gpsc";
            this.txtKeyword_sub_gpsc.Size = new System.Drawing.Size(197, 20);
            this.txtKeyword_sub_gpsc.TabIndex = 7;
            this.txtKeyword_sub_gpsc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_sub_gpsc_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(7, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "ค้นหาข้อมูล";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(8, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(126, 16);
            this.label8.TabIndex = 4;
            this.label8.Text = "เลือกข้อมูลครุภัณฑ์ย่อย";
            // 
            // btnClose_sub_gpsc
            // 
            this.btnClose_sub_gpsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_sub_gpsc.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_sub_gpsc.Image")));
            this.btnClose_sub_gpsc.Location = new System.Drawing.Point(418, 267);
            this.btnClose_sub_gpsc.Name = "btnClose_sub_gpsc";
            this.btnClose_sub_gpsc.Size = new System.Drawing.Size(24, 23);
            this.btnClose_sub_gpsc.TabIndex = 3;
            this.btnClose_sub_gpsc.UseVisualStyleBackColor = true;
            this.btnClose_sub_gpsc.Click += new System.EventHandler(this.btnClose_sub_gpsc_Click);
            // 
            // dgSub_gpsc
            // 
            this.dgSub_gpsc.AllowUserToAddRows = false;
            this.dgSub_gpsc.AllowUserToDeleteRows = false;
            this.dgSub_gpsc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSub_gpsc.Location = new System.Drawing.Point(12, 55);
            this.dgSub_gpsc.Name = "dgSub_gpsc";
            this.dgSub_gpsc.ReadOnly = true;
            this.dgSub_gpsc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSub_gpsc.Size = new System.Drawing.Size(428, 210);
            this.dgSub_gpsc.TabIndex = 2;
            this.dgSub_gpsc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSub_gpsc_CellDoubleClick);
            // 
            // btnShow_pn_sub_gpsc
            // 
            this.btnShow_pn_sub_gpsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow_pn_sub_gpsc.Location = new System.Drawing.Point(691, 72);
            this.btnShow_pn_sub_gpsc.Name = "btnShow_pn_sub_gpsc";
            this.btnShow_pn_sub_gpsc.Size = new System.Drawing.Size(26, 23);
            this.btnShow_pn_sub_gpsc.TabIndex = 75;
            this.btnShow_pn_sub_gpsc.Text = "...";
            this.btnShow_pn_sub_gpsc.UseVisualStyleBackColor = true;
            this.btnShow_pn_sub_gpsc.Click += new System.EventHandler(this.btnShow_pn_sub_gpsc_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(289, 99);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(64, 23);
            this.btnCancle.TabIndex = 76;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frm_sub_gpsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(729, 405);
            this.Controls.Add(this.pnGpsc);
            this.Controls.Add(this.panel_sub_gpsc);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnShow_pn_sub_gpsc);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSub_gpsc_detail);
            this.Controls.Add(this.txtSub_gpsc_id);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnShow_pn_gpsc);
            this.Controls.Add(this.txtGpsc_detail);
            this.Controls.Add(this.txtGpsc_id);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_sub_gpsc";
            this.Opacity = 0.5D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ข้อมูลครุภัณฑ์ย่อย";
            this.Load += new System.EventHandler(this.frm_sub_GPSC_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_sub_GPSC_KeyDown);
            this.pnGpsc.ResumeLayout(false);
            this.pnGpsc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGpsc)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGpsc_sub_detail)).EndInit();
            this.panel_sub_gpsc.ResumeLayout(false);
            this.panel_sub_gpsc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSub_gpsc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtGpsc_id;
        private System.Windows.Forms.TextBox txtGpsc_detail;
        private System.Windows.Forms.Button btnShow_pn_gpsc;
        private System.Windows.Forms.Panel pnGpsc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClose_panel;
        private System.Windows.Forms.DataGridView dgGpsc;
        private System.Windows.Forms.Button btnSearch_gpsc;
        private System.Windows.Forms.TextBox txtKeyword_gpsc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSub_gpsc_id;
        private System.Windows.Forms.TextBox txtSub_gpsc_detail;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgGpsc_sub_detail;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel_sub_gpsc;
        private System.Windows.Forms.Button btnSearch_sub_gpsc;
        private System.Windows.Forms.TextBox txtKeyword_sub_gpsc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnClose_sub_gpsc;
        private System.Windows.Forms.DataGridView dgSub_gpsc;
        private System.Windows.Forms.Button btnShow_pn_sub_gpsc;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
    }
}
