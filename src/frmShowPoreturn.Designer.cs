using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
namespace finance_project
{
    partial class frmShowPoreturn : Form
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowPoreturn));
            this.label1 = new System.Windows.Forms.Label();
            this.dg_po = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.pnProblem = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.lblProblemDetail = new System.Windows.Forms.Label();
            this.btnClosePnProblem = new System.Windows.Forms.Button();
            this.lblDatePo = new System.Windows.Forms.Label();
            this.lblOwnName = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.cboYear = new finance_project.YearControl();
            ((System.ComponentModel.ISupportInitialize)(this.dg_po)).BeginInit();
            this.pnProblem.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(21, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 188;
            this.label1.Text = "ปีงบประมาณ";
            // 
            // dg_po
            // 
            this.dg_po.AllowUserToAddRows = false;
            this.dg_po.AllowUserToDeleteRows = false;
            this.dg_po.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_po.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_po.Location = new System.Drawing.Point(15, 72);
            this.dg_po.Name = "dg_po";
            this.dg_po.ReadOnly = true;
            this.dg_po.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_po.Size = new System.Drawing.Size(1017, 518);
            this.dg_po.TabIndex = 189;
            this.dg_po.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_po_CellDoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(946, 596);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 32);
            this.btnClose.TabIndex = 190;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(8, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(462, 33);
            this.label2.TabIndex = 191;
            this.label2.Text = "รายงานชุดเบิกที่ถูกตีกลับของหน่วยงาน";
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAmount.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAmount.Location = new System.Drawing.Point(15, 593);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(263, 22);
            this.lblAmount.TabIndex = 192;
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnProblem
            // 
            this.pnProblem.AutoScroll = true;
            this.pnProblem.BackColor = System.Drawing.SystemColors.Control;
            this.pnProblem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnProblem.Controls.Add(this.textBox1);
            this.pnProblem.Controls.Add(this.txtPoIdDept);
            this.pnProblem.Controls.Add(this.lblProblemDetail);
            this.pnProblem.Controls.Add(this.btnClosePnProblem);
            this.pnProblem.Controls.Add(this.lblDatePo);
            this.pnProblem.Controls.Add(this.lblOwnName);
            this.pnProblem.Controls.Add(this.label60);
            this.pnProblem.Controls.Add(this.label50);
            this.pnProblem.Controls.Add(this.label52);
            this.pnProblem.Controls.Add(this.label55);
            this.pnProblem.Controls.Add(this.label53);
            this.pnProblem.Location = new System.Drawing.Point(150, 203);
            this.pnProblem.Name = "pnProblem";
            this.pnProblem.Size = new System.Drawing.Size(582, 227);
            this.pnProblem.TabIndex = 193;
            this.pnProblem.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBox1.Location = new System.Drawing.Point(282, 101);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(189, 94);
            this.textBox1.TabIndex = 208;
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(97, 31);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(161, 20);
            this.txtPoIdDept.TabIndex = 207;
            // 
            // lblProblemDetail
            // 
            this.lblProblemDetail.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProblemDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProblemDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProblemDetail.ForeColor = System.Drawing.Color.Red;
            this.lblProblemDetail.Location = new System.Drawing.Point(8, 100);
            this.lblProblemDetail.Name = "lblProblemDetail";
            this.lblProblemDetail.Size = new System.Drawing.Size(272, 96);
            this.lblProblemDetail.TabIndex = 180;
            // 
            // btnClosePnProblem
            // 
            this.btnClosePnProblem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnProblem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnClosePnProblem.ForeColor = System.Drawing.Color.Black;
            this.btnClosePnProblem.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnProblem.Image")));
            this.btnClosePnProblem.Location = new System.Drawing.Point(546, 199);
            this.btnClosePnProblem.Name = "btnClosePnProblem";
            this.btnClosePnProblem.Size = new System.Drawing.Size(26, 23);
            this.btnClosePnProblem.TabIndex = 181;
            this.btnClosePnProblem.UseVisualStyleBackColor = true;
            this.btnClosePnProblem.Click += new System.EventHandler(this.btnClosePnProblem_Click);
            // 
            // lblDatePo
            // 
            this.lblDatePo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblDatePo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDatePo.ForeColor = System.Drawing.Color.Black;
            this.lblDatePo.Location = new System.Drawing.Point(97, 53);
            this.lblDatePo.Name = "lblDatePo";
            this.lblDatePo.Size = new System.Drawing.Size(161, 22);
            this.lblDatePo.TabIndex = 182;
            this.lblDatePo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOwnName
            // 
            this.lblOwnName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblOwnName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOwnName.ForeColor = System.Drawing.Color.Black;
            this.lblOwnName.Location = new System.Drawing.Point(316, 29);
            this.lblOwnName.Name = "lblOwnName";
            this.lblOwnName.Size = new System.Drawing.Size(190, 22);
            this.lblOwnName.TabIndex = 183;
            this.lblOwnName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(5, 7);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(135, 18);
            this.label60.TabIndex = 7;
            this.label60.Text = "รายละเอียดการตีกลับ";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(12, 34);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(59, 13);
            this.label50.TabIndex = 154;
            this.label50.Text = "รหัสชุดเบิก";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(264, 34);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(46, 13);
            this.label52.TabIndex = 162;
            this.label52.Text = "ชื่อผู้เบิก";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(12, 82);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(80, 13);
            this.label55.TabIndex = 160;
            this.label55.Text = "สาเหตุ/ปัญหา";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(12, 58);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(59, 13);
            this.label53.TabIndex = 161;
            this.label53.Text = "วันที่ขอเบิก";
            // 
            // cboYear
            // 
            this.cboYear.BackColor = System.Drawing.Color.Transparent;
            this.cboYear.Location = new System.Drawing.Point(94, 46);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 187;
            this.cboYear.Click += new System.EventHandler(this.cboYear_Click);
            // 
            // frmShowPoreturn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1044, 640);
            this.Controls.Add(this.pnProblem);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dg_po);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.label1);
            this.Name = "frmShowPoreturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "รายงานชุดเบิกที่ถูกตีกลับ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmShowPoreturn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_po)).EndInit();
            this.pnProblem.ResumeLayout(false);
            this.pnProblem.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
