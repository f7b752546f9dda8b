using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.IO.Ports;

using finance_project.MyClass;
using finance_project.BoxData;

namespace finance_project
{
    partial class frm_po_mainA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_po_mainA));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_project_id = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pn_project = new System.Windows.Forms.Panel();
            this.btn_close_pn_project = new System.Windows.Forms.Button();
            this.dgProject = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.g1 = new System.Windows.Forms.GroupBox();
            this.lblPlan = new System.Windows.Forms.Label();
            this.lblMoneyOnhand = new System.Windows.Forms.Label();
            this.lblMoneyPoProject = new System.Windows.Forms.Label();
            this.lblMoneyProject = new System.Windows.Forms.Label();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDateResult = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDateExpire = new System.Windows.Forms.Label();
            this.cboYear = new finance_project.YearControl();
            this.label20 = new System.Windows.Forms.Label();
            this.cbo_budget = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.g2 = new System.Windows.Forms.GroupBox();
            this.btnBorrowID = new System.Windows.Forms.Button();
            this.lblBorrowNo = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblPoIdDept = new System.Windows.Forms.Label();
            this.cbo_type_po = new finance_project.TypePoControl();
            this.btn_del_parties = new System.Windows.Forms.Button();
            this.list_parties = new System.Windows.Forms.ListBox();
            this.txt_parties_name = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cbo_expenditure = new System.Windows.Forms.ComboBox();
            this.btn_del_commit = new System.Windows.Forms.Button();
            this.list_commit = new System.Windows.Forms.ListBox();
            this.txt_commit_name = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_money_po = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_book_id = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_po_object = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_own_po_name = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.msk_date = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pn_showdata = new System.Windows.Forms.Panel();
            this.btn_close_pn = new System.Windows.Forms.Button();
            this.dg_showperson = new System.Windows.Forms.DataGridView();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_save_po = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txt_po_id = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.g3 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.btnDel = new System.Windows.Forms.Button();
            this.pnExpire = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnClosePnExpire = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.pn_project.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).BeginInit();
            this.g1.SuspendLayout();
            this.g2.SuspendLayout();
            this.pn_showdata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_showperson)).BeginInit();
            this.g3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.pnExpire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(155, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "ประเภทงบประมาณ";
            // 
            // txt_project_id
            // 
            this.txt_project_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_project_id.Location = new System.Drawing.Point(438, 20);
            this.txt_project_id.Name = "txt_project_id";
            this.txt_project_id.Size = new System.Drawing.Size(151, 21);
            this.txt_project_id.TabIndex = 1;
            this.txt_project_id.TextChanged += new System.EventHandler(this.txt_project_id_TextChanged);
            this.txt_project_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_project_id_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(369, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "รหัสโครงการ";
            // 
            // pn_project
            // 
            this.pn_project.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pn_project.BackColor = System.Drawing.SystemColors.Control;
            this.pn_project.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn_project.Controls.Add(this.btn_close_pn_project);
            this.pn_project.Controls.Add(this.dgProject);
            this.pn_project.Location = new System.Drawing.Point(524, 637);
            this.pn_project.Name = "pn_project";
            this.pn_project.Size = new System.Drawing.Size(510, 233);
            this.pn_project.TabIndex = 9;
            this.pn_project.Visible = false;
            // 
            // btn_close_pn_project
            // 
            this.btn_close_pn_project.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pn_project.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pn_project.Image")));
            this.btn_close_pn_project.Location = new System.Drawing.Point(485, 207);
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProject.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgProject.Location = new System.Drawing.Point(1, 1);
            this.dgProject.Name = "dgProject";
            this.dgProject.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProject.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgProject.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProject.Size = new System.Drawing.Size(506, 206);
            this.dgProject.TabIndex = 2;
            this.dgProject.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_project_CellDoubleClick);
            this.dgProject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_project_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "ชื่อโครงการ";
            // 
            // g1
            // 
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.lblPlan);
            this.g1.Controls.Add(this.lblMoneyOnhand);
            this.g1.Controls.Add(this.lblMoneyPoProject);
            this.g1.Controls.Add(this.lblMoneyProject);
            this.g1.Controls.Add(this.lblProjectName);
            this.g1.Controls.Add(this.label8);
            this.g1.Controls.Add(this.label6);
            this.g1.Controls.Add(this.lblDateResult);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.lblDateExpire);
            this.g1.Controls.Add(this.cboYear);
            this.g1.Controls.Add(this.label20);
            this.g1.Controls.Add(this.cbo_budget);
            this.g1.Controls.Add(this.label18);
            this.g1.Controls.Add(this.label17);
            this.g1.Controls.Add(this.label16);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.txt_project_id);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label3);
            this.g1.Location = new System.Drawing.Point(8, 9);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(996, 100);
            this.g1.TabIndex = 0;
            this.g1.TabStop = false;
            this.g1.Text = "เลือกโครงการ";
            // 
            // lblPlan
            // 
            this.lblPlan.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPlan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPlan.Location = new System.Drawing.Point(81, 67);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(565, 22);
            this.lblPlan.TabIndex = 163;
            this.lblPlan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMoneyOnhand
            // 
            this.lblMoneyOnhand.BackColor = System.Drawing.Color.Brown;
            this.lblMoneyOnhand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMoneyOnhand.ForeColor = System.Drawing.Color.White;
            this.lblMoneyOnhand.Location = new System.Drawing.Point(879, 68);
            this.lblMoneyOnhand.Name = "lblMoneyOnhand";
            this.lblMoneyOnhand.Size = new System.Drawing.Size(106, 22);
            this.lblMoneyOnhand.TabIndex = 162;
            this.lblMoneyOnhand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMoneyPoProject
            // 
            this.lblMoneyPoProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblMoneyPoProject.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMoneyPoProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblMoneyPoProject.ForeColor = System.Drawing.Color.Black;
            this.lblMoneyPoProject.Location = new System.Drawing.Point(737, 68);
            this.lblMoneyPoProject.Name = "lblMoneyPoProject";
            this.lblMoneyPoProject.Size = new System.Drawing.Size(126, 21);
            this.lblMoneyPoProject.TabIndex = 161;
            this.lblMoneyPoProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMoneyProject
            // 
            this.lblMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblMoneyProject.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMoneyProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblMoneyProject.ForeColor = System.Drawing.Color.Black;
            this.lblMoneyProject.Location = new System.Drawing.Point(737, 44);
            this.lblMoneyProject.Name = "lblMoneyProject";
            this.lblMoneyProject.Size = new System.Drawing.Size(126, 21);
            this.lblMoneyProject.TabIndex = 160;
            this.lblMoneyProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProjectName
            // 
            this.lblProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProjectName.ForeColor = System.Drawing.Color.Black;
            this.lblProjectName.Location = new System.Drawing.Point(81, 43);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(565, 21);
            this.lblProjectName.TabIndex = 159;
            this.lblProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(967, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 13);
            this.label8.TabIndex = 158;
            this.label8.Text = "วัน";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(869, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 157;
            this.label6.Text = "เหลือ";
            // 
            // lblDateResult
            // 
            this.lblDateResult.BackColor = System.Drawing.Color.Red;
            this.lblDateResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDateResult.ForeColor = System.Drawing.Color.White;
            this.lblDateResult.Location = new System.Drawing.Point(903, 21);
            this.lblDateResult.Name = "lblDateResult";
            this.lblDateResult.Size = new System.Drawing.Size(59, 21);
            this.lblDateResult.TabIndex = 156;
            this.lblDateResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(595, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 155;
            this.label4.Text = "เบิกจ่ายได้ถึงวันที่";
            // 
            // lblDateExpire
            // 
            this.lblDateExpire.BackColor = System.Drawing.Color.White;
            this.lblDateExpire.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateExpire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDateExpire.ForeColor = System.Drawing.Color.Red;
            this.lblDateExpire.Location = new System.Drawing.Point(691, 21);
            this.lblDateExpire.Name = "lblDateExpire";
            this.lblDateExpire.Size = new System.Drawing.Size(172, 21);
            this.lblDateExpire.TabIndex = 154;
            this.lblDateExpire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(79, 17);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 149;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(12, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 148;
            this.label20.Text = "ปีงบประมาณ";
            // 
            // cbo_budget
            // 
            this.cbo_budget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_budget.DropDownWidth = 107;
            this.cbo_budget.FormattingEnabled = true;
            this.cbo_budget.Location = new System.Drawing.Point(256, 19);
            this.cbo_budget.MaxDropDownItems = 20;
            this.cbo_budget.Name = "cbo_budget";
            this.cbo_budget.Size = new System.Drawing.Size(107, 21);
            this.cbo_budget.TabIndex = 0;
            this.cbo_budget.TextChanged += new System.EventHandler(this.cbo_budget_TextChanged_1);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(882, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(98, 13);
            this.label18.TabIndex = 116;
            this.label18.Text = "คงเหลือในโครงการ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(651, 72);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 13);
            this.label17.TabIndex = 114;
            this.label17.Text = "เงินที่เบิกแล้ว";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(651, 48);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.TabIndex = 112;
            this.label16.Text = "เงินในโครงการ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 102;
            this.label5.Text = "แผนงาน";
            // 
            // g2
            // 
            this.g2.BackColor = System.Drawing.Color.Transparent;
            this.g2.Controls.Add(this.btnBorrowID);
            this.g2.Controls.Add(this.lblBorrowNo);
            this.g2.Controls.Add(this.label21);
            this.g2.Controls.Add(this.lblPoIdDept);
            this.g2.Controls.Add(this.cbo_type_po);
            this.g2.Controls.Add(this.btn_del_parties);
            this.g2.Controls.Add(this.list_parties);
            this.g2.Controls.Add(this.txt_parties_name);
            this.g2.Controls.Add(this.label28);
            this.g2.Controls.Add(this.label19);
            this.g2.Controls.Add(this.cbo_expenditure);
            this.g2.Controls.Add(this.btn_del_commit);
            this.g2.Controls.Add(this.list_commit);
            this.g2.Controls.Add(this.txt_commit_name);
            this.g2.Controls.Add(this.label15);
            this.g2.Controls.Add(this.txt_money_po);
            this.g2.Controls.Add(this.label26);
            this.g2.Controls.Add(this.label13);
            this.g2.Controls.Add(this.txt_book_id);
            this.g2.Controls.Add(this.label12);
            this.g2.Controls.Add(this.label14);
            this.g2.Controls.Add(this.txt_po_object);
            this.g2.Controls.Add(this.label11);
            this.g2.Controls.Add(this.txt_own_po_name);
            this.g2.Controls.Add(this.label10);
            this.g2.Controls.Add(this.msk_date);
            this.g2.Controls.Add(this.label9);
            this.g2.Location = new System.Drawing.Point(8, 115);
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(996, 249);
            this.g2.TabIndex = 1;
            this.g2.TabStop = false;
            this.g2.Text = "รายละเอียดชุดเบิก";
            // 
            // btnBorrowID
            // 
            this.btnBorrowID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrowID.Location = new System.Drawing.Point(864, 61);
            this.btnBorrowID.Name = "btnBorrowID";
            this.btnBorrowID.Size = new System.Drawing.Size(28, 25);
            this.btnBorrowID.TabIndex = 160;
            this.btnBorrowID.Text = "...";
            this.btnBorrowID.UseVisualStyleBackColor = true;
            this.btnBorrowID.Click += new System.EventHandler(this.btnBorrowID_Click);
            // 
            // lblBorrowNo
            // 
            this.lblBorrowNo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblBorrowNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBorrowNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblBorrowNo.Location = new System.Drawing.Point(757, 63);
            this.lblBorrowNo.Name = "lblBorrowNo";
            this.lblBorrowNo.Size = new System.Drawing.Size(106, 22);
            this.lblBorrowNo.TabIndex = 158;
            this.lblBorrowNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(753, 43);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(139, 13);
            this.label21.TabIndex = 159;
            this.label21.Text = "คืนเงินในสัญญายืมเงินเลขที่";
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.ForeColor = System.Drawing.Color.Red;
            this.lblPoIdDept.Location = new System.Drawing.Point(132, 18);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(176, 22);
            this.lblPoIdDept.TabIndex = 156;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbo_type_po
            // 
            this.cbo_type_po.Location = new System.Drawing.Point(129, 89);
            this.cbo_type_po.Name = "cbo_type_po";
            this.cbo_type_po.Size = new System.Drawing.Size(129, 26);
            this.cbo_type_po.TabIndex = 3;
            // 
            // btn_del_parties
            // 
            this.btn_del_parties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_parties.Enabled = false;
            this.btn_del_parties.Image = ((System.Drawing.Image)(resources.GetObject("btn_del_parties.Image")));
            this.btn_del_parties.Location = new System.Drawing.Point(494, 168);
            this.btn_del_parties.Name = "btn_del_parties";
            this.btn_del_parties.Size = new System.Drawing.Size(26, 23);
            this.btn_del_parties.TabIndex = 17;
            this.btn_del_parties.UseVisualStyleBackColor = true;
            this.btn_del_parties.Click += new System.EventHandler(this.btn_del_parties_Click);
            // 
            // list_parties
            // 
            this.list_parties.BackColor = System.Drawing.Color.LemonChiffon;
            this.list_parties.FormattingEnabled = true;
            this.list_parties.HorizontalScrollbar = true;
            this.list_parties.Location = new System.Drawing.Point(275, 168);
            this.list_parties.Name = "list_parties";
            this.list_parties.Size = new System.Drawing.Size(217, 69);
            this.list_parties.TabIndex = 16;
            this.list_parties.Click += new System.EventHandler(this.list_parties_Click);
            // 
            // txt_parties_name
            // 
            this.txt_parties_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_parties_name.Location = new System.Drawing.Point(275, 145);
            this.txt_parties_name.Name = "txt_parties_name";
            this.txt_parties_name.Size = new System.Drawing.Size(217, 21);
            this.txt_parties_name.TabIndex = 10;
            this.txt_parties_name.TextChanged += new System.EventHandler(this.txt_parties_name_TextChanged);
            this.txt_parties_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_parties_name_KeyDown);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(273, 129);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 13);
            this.label28.TabIndex = 136;
            this.label28.Text = "ข้อมูลหลักผู้ขาย";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(329, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 13);
            this.label19.TabIndex = 126;
            this.label19.Text = "หมวดรายจ่าย";
            // 
            // cbo_expenditure
            // 
            this.cbo_expenditure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_expenditure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cbo_expenditure.FormattingEnabled = true;
            this.cbo_expenditure.Location = new System.Drawing.Point(434, 41);
            this.cbo_expenditure.Name = "cbo_expenditure";
            this.cbo_expenditure.Size = new System.Drawing.Size(261, 23);
            this.cbo_expenditure.TabIndex = 5;
            // 
            // btn_del_commit
            // 
            this.btn_del_commit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_del_commit.Enabled = false;
            this.btn_del_commit.Image = ((System.Drawing.Image)(resources.GetObject("btn_del_commit.Image")));
            this.btn_del_commit.Location = new System.Drawing.Point(240, 168);
            this.btn_del_commit.Name = "btn_del_commit";
            this.btn_del_commit.Size = new System.Drawing.Size(26, 23);
            this.btn_del_commit.TabIndex = 13;
            this.btn_del_commit.UseVisualStyleBackColor = true;
            this.btn_del_commit.Click += new System.EventHandler(this.btn_del_commit_Click);
            // 
            // list_commit
            // 
            this.list_commit.BackColor = System.Drawing.Color.LemonChiffon;
            this.list_commit.FormattingEnabled = true;
            this.list_commit.HorizontalScrollbar = true;
            this.list_commit.Location = new System.Drawing.Point(18, 168);
            this.list_commit.Name = "list_commit";
            this.list_commit.Size = new System.Drawing.Size(220, 69);
            this.list_commit.TabIndex = 12;
            this.list_commit.Click += new System.EventHandler(this.list_commit_Click);
            // 
            // txt_commit_name
            // 
            this.txt_commit_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_commit_name.Location = new System.Drawing.Point(18, 145);
            this.txt_commit_name.Name = "txt_commit_name";
            this.txt_commit_name.Size = new System.Drawing.Size(220, 21);
            this.txt_commit_name.TabIndex = 8;
            this.txt_commit_name.TextChanged += new System.EventHandler(this.txt_commit_name_TextChanged);
            this.txt_commit_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_commit_name_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(329, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 13);
            this.label15.TabIndex = 122;
            this.label15.Text = "จำนวนเงินที่เบิก";
            // 
            // txt_money_po
            // 
            this.txt_money_po.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_money_po.Location = new System.Drawing.Point(434, 91);
            this.txt_money_po.Name = "txt_money_po";
            this.txt_money_po.Size = new System.Drawing.Size(261, 21);
            this.txt_money_po.TabIndex = 7;
            this.txt_money_po.TextChanged += new System.EventHandler(this.txt_money_po_TextChanged);
            this.txt_money_po.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_money_po_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 129);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 13);
            this.label26.TabIndex = 124;
            this.label26.Text = "ข้อมูลผู้จัดซื้อ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(329, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 13);
            this.label13.TabIndex = 118;
            this.label13.Text = "เลขที่หนังสือราชการ";
            // 
            // txt_book_id
            // 
            this.txt_book_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_book_id.Location = new System.Drawing.Point(434, 17);
            this.txt_book_id.Name = "txt_book_id";
            this.txt_book_id.Size = new System.Drawing.Size(261, 21);
            this.txt_book_id.TabIndex = 4;
            this.txt_book_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_book_id_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 116;
            this.label12.Text = "ประเภทชุดเบิก";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(328, 71);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 13);
            this.label14.TabIndex = 120;
            this.label14.Text = "วัตถุประสงค์การเบิก";
            // 
            // txt_po_object
            // 
            this.txt_po_object.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_po_object.Location = new System.Drawing.Point(434, 67);
            this.txt_po_object.Name = "txt_po_object";
            this.txt_po_object.Size = new System.Drawing.Size(261, 21);
            this.txt_po_object.TabIndex = 6;
            this.txt_po_object.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_po_object_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 72);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 115;
            this.label11.Text = "ผู้ขอเบิก";
            // 
            // txt_own_po_name
            // 
            this.txt_own_po_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_own_po_name.Location = new System.Drawing.Point(132, 67);
            this.txt_own_po_name.Name = "txt_own_po_name";
            this.txt_own_po_name.Size = new System.Drawing.Size(176, 21);
            this.txt_own_po_name.TabIndex = 2;
            this.txt_own_po_name.TextChanged += new System.EventHandler(this.txt_own_po_name_TextChanged);
            this.txt_own_po_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_own_po_name_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 113;
            this.label10.Text = "วันที่ขอเบิก";
            // 
            // msk_date
            // 
            this.msk_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.msk_date.Location = new System.Drawing.Point(132, 43);
            this.msk_date.Mask = "##/##/####";
            this.msk_date.Name = "msk_date";
            this.msk_date.Size = new System.Drawing.Size(176, 21);
            this.msk_date.TabIndex = 1;
            this.msk_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.msk_date_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 111;
            this.label9.Text = "รหัสชุดเบิก (หน่วยงาน)";
            // 
            // pn_showdata
            // 
            this.pn_showdata.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pn_showdata.BackColor = System.Drawing.SystemColors.Control;
            this.pn_showdata.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn_showdata.Controls.Add(this.btn_close_pn);
            this.pn_showdata.Controls.Add(this.dg_showperson);
            this.pn_showdata.Location = new System.Drawing.Point(183, 633);
            this.pn_showdata.Name = "pn_showdata";
            this.pn_showdata.Size = new System.Drawing.Size(292, 158);
            this.pn_showdata.TabIndex = 6;
            this.pn_showdata.Visible = false;
            // 
            // btn_close_pn
            // 
            this.btn_close_pn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_pn.Image = ((System.Drawing.Image)(resources.GetObject("btn_close_pn.Image")));
            this.btn_close_pn.Location = new System.Drawing.Point(266, 130);
            this.btn_close_pn.Name = "btn_close_pn";
            this.btn_close_pn.Size = new System.Drawing.Size(23, 23);
            this.btn_close_pn.TabIndex = 10;
            this.btn_close_pn.UseVisualStyleBackColor = true;
            this.btn_close_pn.Click += new System.EventHandler(this.btn_close_pn_Click);
            // 
            // dg_showperson
            // 
            this.dg_showperson.AllowUserToAddRows = false;
            this.dg_showperson.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_showperson.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_showperson.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_showperson.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg_showperson.Location = new System.Drawing.Point(1, 1);
            this.dg_showperson.Name = "dg_showperson";
            this.dg_showperson.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_showperson.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dg_showperson.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_showperson.Size = new System.Drawing.Size(288, 128);
            this.dg_showperson.TabIndex = 9;
            this.dg_showperson.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_showperson_CellDoubleClick);
            this.dg_showperson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_showperson_KeyDown);
            // 
            // btn_edit
            // 
            this.btn_edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_edit.Enabled = false;
            this.btn_edit.Image = ((System.Drawing.Image)(resources.GetObject("btn_edit.Image")));
            this.btn_edit.Location = new System.Drawing.Point(577, 588);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(121, 37);
            this.btn_edit.TabIndex = 31;
            this.btn_edit.Text = "บันทึกการแก้ไข";
            this.btn_edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_save_po
            // 
            this.btn_save_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save_po.Image = ((System.Drawing.Image)(resources.GetObject("btn_save_po.Image")));
            this.btn_save_po.Location = new System.Drawing.Point(469, 588);
            this.btn_save_po.Name = "btn_save_po";
            this.btn_save_po.Size = new System.Drawing.Size(102, 37);
            this.btn_save_po.TabIndex = 30;
            this.btn_save_po.Text = "บันทึกข้อมูล";
            this.btn_save_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save_po.UseVisualStyleBackColor = true;
            this.btn_save_po.Click += new System.EventHandler(this.btn_save_po_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(905, 588);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 34;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txt_po_id
            // 
            this.txt_po_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_po_id.Location = new System.Drawing.Point(118, 588);
            this.txt_po_id.Name = "txt_po_id";
            this.txt_po_id.Size = new System.Drawing.Size(81, 21);
            this.txt_po_id.TabIndex = 2;
            this.txt_po_id.TextChanged += new System.EventHandler(this.txt_po_id_TextChanged);
            this.txt_po_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_po_id_KeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(12, 591);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(105, 13);
            this.label23.TabIndex = 143;
            this.label23.Text = "ค้นหาตามรหัสชุดเบิก";
            // 
            // g3
            // 
            this.g3.BackColor = System.Drawing.Color.Transparent;
            this.g3.Controls.Add(this.dgMain);
            this.g3.Location = new System.Drawing.Point(8, 370);
            this.g3.Name = "g3";
            this.g3.Size = new System.Drawing.Size(996, 212);
            this.g3.TabIndex = 146;
            this.g3.TabStop = false;
            this.g3.Text = "ข้อมูลชุดเบิก";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(12, 16);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(973, 188);
            this.dgMain.TabIndex = 0;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // btnDel
            // 
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Enabled = false;
            this.btnDel.ForeColor = System.Drawing.Color.Red;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.Location = new System.Drawing.Point(704, 588);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(100, 37);
            this.btnDel.TabIndex = 33;
            this.btnDel.Text = "ลบชุดเบิก";
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // pnExpire
            // 
            this.pnExpire.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnExpire.BackColor = System.Drawing.Color.Gold;
            this.pnExpire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnExpire.Controls.Add(this.pictureBox1);
            this.pnExpire.Controls.Add(this.label7);
            this.pnExpire.Controls.Add(this.btnClosePnExpire);
            this.pnExpire.Location = new System.Drawing.Point(310, 606);
            this.pnExpire.Name = "pnExpire";
            this.pnExpire.Size = new System.Drawing.Size(510, 239);
            this.pnExpire.TabIndex = 149;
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(3, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(495, 20);
            this.label7.TabIndex = 11;
            this.label7.Text = "โครงการนี้สิ้นสุดระยะเวลาการใช้งบประมาณแล้ว ไม่สามารถทำรายการได้";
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
            this.btnClosePnExpire.Click += new System.EventHandler(this.btnClosePnExpire_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(808, 588);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(92, 37);
            this.btnCancle.TabIndex = 150;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // frm_po_mainA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.pn_showdata);
            this.Controls.Add(this.pn_project);
            this.Controls.Add(this.pnExpire);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.g3);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_save_po);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.g2);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.txt_po_id);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_po_mainA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดการข้อมูลชุดเบิก";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_po_main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_po_main_KeyDown);
            this.pn_project.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProject)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.g2.ResumeLayout(false);
            this.g2.PerformLayout();
            this.pn_showdata.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_showperson)).EndInit();
            this.g3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.pnExpire.ResumeLayout(false);
            this.pnExpire.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_project_id;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pn_project;
        private System.Windows.Forms.Button btn_close_pn_project;
        private System.Windows.Forms.DataGridView dgProject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox g1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox g2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox msk_date;
        private System.Windows.Forms.TextBox txt_own_po_name;
        private System.Windows.Forms.Panel pn_showdata;
        private System.Windows.Forms.Button btn_close_pn;
        private System.Windows.Forms.DataGridView dg_showperson;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_book_id;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_po_object;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_money_po;
        private System.Windows.Forms.Button btn_del_commit;
        private System.Windows.Forms.ListBox list_commit;
        private System.Windows.Forms.TextBox txt_commit_name;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Button btn_save_po;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbo_expenditure;
        private System.Windows.Forms.Button btn_del_parties;
        private System.Windows.Forms.ListBox list_parties;
        private System.Windows.Forms.TextBox txt_parties_name;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txt_po_id;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox g3;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ComboBox cbo_budget;
        private System.Windows.Forms.Button btnDel;
        private TypePoControl cbo_type_po;
        private YearControl cboYear;
        private Label label20;
        private Label label6;
        private Label lblDateResult;
        private Label label4;
        private Label lblDateExpire;
        private Panel pnExpire;
        private PictureBox pictureBox1;
        private Label label7;
        private Button btnClosePnExpire;
        private Label label8;
        private Label lblProjectName;
        private Label lblMoneyProject;
        private Label lblMoneyPoProject;
        private Label lblMoneyOnhand;
        private Label lblPlan;
        private Label lblPoIdDept;
        private Button btnBorrowID;
        private Label lblBorrowNo;
        private Label label21;
        private Button btnCancle;
    }
}
