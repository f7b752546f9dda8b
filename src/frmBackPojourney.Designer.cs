using System.Windows.Forms;

namespace finance_project
{
    partial class frmBackPojourney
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackPojourney));
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label62 = new System.Windows.Forms.Label();
            this.lblProject_act_id = new System.Windows.Forms.Label();
            this.lblProject_act_name = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPoIdDept = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProject_Id = new System.Windows.Forms.Label();
            this.btnPanel_po_jorney = new System.Windows.Forms.Button();
            this.lblJorney_project_name = new System.Windows.Forms.Label();
            this.lblbudget_jorney = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.lblJorney_money = new System.Windows.Forms.Label();
            this.lblJorney_type_po = new System.Windows.Forms.Label();
            this.lblJorney_expen = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.txtApprovePosition = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAgreePosition = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnApprovePo = new System.Windows.Forms.Button();
            this.txtApprovePo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAgreePo = new System.Windows.Forms.Button();
            this.txtAgreePo = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.panelJorney_po = new System.Windows.Forms.Panel();
            this.cboYear = new finance_project.YearControl();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch_po_jorney = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.btnClose_Jorney_po = new System.Windows.Forms.Button();
            this.dgJorney_po = new System.Windows.Forms.DataGridView();
            this.groupBox16.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panelJorney_po.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgJorney_po)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.Transparent;
            this.groupBox16.Controls.Add(this.label62);
            this.groupBox16.Controls.Add(this.lblProject_act_id);
            this.groupBox16.Controls.Add(this.lblProject_act_name);
            this.groupBox16.Controls.Add(this.label59);
            this.groupBox16.Controls.Add(this.label1);
            this.groupBox16.Controls.Add(this.lblPoIdDept);
            this.groupBox16.Controls.Add(this.label4);
            this.groupBox16.Controls.Add(this.lblProject_Id);
            this.groupBox16.Controls.Add(this.btnPanel_po_jorney);
            this.groupBox16.Controls.Add(this.lblJorney_project_name);
            this.groupBox16.Controls.Add(this.lblbudget_jorney);
            this.groupBox16.Controls.Add(this.label81);
            this.groupBox16.Controls.Add(this.lblJorney_money);
            this.groupBox16.Controls.Add(this.lblJorney_type_po);
            this.groupBox16.Controls.Add(this.lblJorney_expen);
            this.groupBox16.Controls.Add(this.label87);
            this.groupBox16.Controls.Add(this.label88);
            this.groupBox16.Controls.Add(this.label90);
            this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox16.Location = new System.Drawing.Point(12, 3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(346, 258);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label62.Location = new System.Drawing.Point(22, 111);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 13);
            this.label62.TabIndex = 48;
            this.label62.Text = "รหัสกิจกรรม";
            // 
            // lblProject_act_id
            // 
            this.lblProject_act_id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_id.Location = new System.Drawing.Point(93, 110);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new System.Drawing.Size(183, 23);
            this.lblProject_act_id.TabIndex = 47;
            this.lblProject_act_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProject_act_name
            // 
            this.lblProject_act_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_name.Location = new System.Drawing.Point(93, 135);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new System.Drawing.Size(247, 45);
            this.lblProject_act_name.TabIndex = 46;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label59.Location = new System.Drawing.Point(28, 135);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(59, 13);
            this.label59.TabIndex = 45;
            this.label59.Text = "ชื่อกิจกรรม";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(13, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "รหัสชุดเบิก";
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.Location = new System.Drawing.Point(93, 13);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(211, 22);
            this.lblPoIdDept.TabIndex = 25;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(10, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "รหัสโครงการ";
            // 
            // lblProject_Id
            // 
            this.lblProject_Id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_Id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_Id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_Id.Location = new System.Drawing.Point(93, 37);
            this.lblProject_Id.Name = "lblProject_Id";
            this.lblProject_Id.Size = new System.Drawing.Size(211, 22);
            this.lblProject_Id.TabIndex = 23;
            this.lblProject_Id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPanel_po_jorney
            // 
            this.btnPanel_po_jorney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_po_jorney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_po_jorney.Location = new System.Drawing.Point(306, 11);
            this.btnPanel_po_jorney.Name = "btnPanel_po_jorney";
            this.btnPanel_po_jorney.Size = new System.Drawing.Size(29, 25);
            this.btnPanel_po_jorney.TabIndex = 1;
            this.btnPanel_po_jorney.Text = "...";
            this.btnPanel_po_jorney.UseVisualStyleBackColor = true;
            this.btnPanel_po_jorney.Click += new System.EventHandler(this.btnPanel_po_jorney_Click);
            // 
            // lblJorney_project_name
            // 
            this.lblJorney_project_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_project_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_project_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_project_name.Location = new System.Drawing.Point(93, 61);
            this.lblJorney_project_name.Name = "lblJorney_project_name";
            this.lblJorney_project_name.Size = new System.Drawing.Size(241, 48);
            this.lblJorney_project_name.TabIndex = 14;
            // 
            // lblbudget_jorney
            // 
            this.lblbudget_jorney.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblbudget_jorney.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblbudget_jorney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblbudget_jorney.Location = new System.Drawing.Point(307, 37);
            this.lblbudget_jorney.Name = "lblbudget_jorney";
            this.lblbudget_jorney.Size = new System.Drawing.Size(27, 22);
            this.lblbudget_jorney.TabIndex = 16;
            this.lblbudget_jorney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label81.Location = new System.Drawing.Point(10, 186);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(70, 13);
            this.label81.TabIndex = 13;
            this.label81.Text = "หมวดรายจ่าย";
            // 
            // lblJorney_money
            // 
            this.lblJorney_money.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_money.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_money.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_money.Location = new System.Drawing.Point(93, 230);
            this.lblJorney_money.Name = "lblJorney_money";
            this.lblJorney_money.Size = new System.Drawing.Size(241, 22);
            this.lblJorney_money.TabIndex = 9;
            this.lblJorney_money.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJorney_type_po
            // 
            this.lblJorney_type_po.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_type_po.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_type_po.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_type_po.Location = new System.Drawing.Point(93, 206);
            this.lblJorney_type_po.Name = "lblJorney_type_po";
            this.lblJorney_type_po.Size = new System.Drawing.Size(241, 22);
            this.lblJorney_type_po.TabIndex = 8;
            this.lblJorney_type_po.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJorney_expen
            // 
            this.lblJorney_expen.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_expen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_expen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_expen.Location = new System.Drawing.Point(93, 181);
            this.lblJorney_expen.Name = "lblJorney_expen";
            this.lblJorney_expen.Size = new System.Drawing.Size(241, 23);
            this.lblJorney_expen.TabIndex = 5;
            this.lblJorney_expen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label87.Location = new System.Drawing.Point(8, 234);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(58, 13);
            this.label87.TabIndex = 4;
            this.label87.Text = "จำนวนเงิน";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label88.Location = new System.Drawing.Point(10, 211);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(81, 13);
            this.label88.TabIndex = 3;
            this.label88.Text = "ประเภทการเบิก";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label90.Location = new System.Drawing.Point(10, 65);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(61, 13);
            this.label90.TabIndex = 0;
            this.label90.Text = "ชื่อโครงการ";
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.Color.Transparent;
            this.groupBox14.Controls.Add(this.txtApprovePosition);
            this.groupBox14.Controls.Add(this.label6);
            this.groupBox14.Controls.Add(this.txtAgreePosition);
            this.groupBox14.Controls.Add(this.label5);
            this.groupBox14.Controls.Add(this.btnApprovePo);
            this.groupBox14.Controls.Add(this.txtApprovePo);
            this.groupBox14.Controls.Add(this.label2);
            this.groupBox14.Controls.Add(this.btnAgreePo);
            this.groupBox14.Controls.Add(this.txtAgreePo);
            this.groupBox14.Controls.Add(this.label22);
            this.groupBox14.Controls.Add(this.txtNote);
            this.groupBox14.Controls.Add(this.label82);
            this.groupBox14.Controls.Add(this.btnCancle);
            this.groupBox14.Controls.Add(this.btnDelete);
            this.groupBox14.Controls.Add(this.btnEdit);
            this.groupBox14.Controls.Add(this.btnSave);
            this.groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox14.Location = new System.Drawing.Point(364, 3);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(716, 258);
            this.groupBox14.TabIndex = 3;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "เพิ่มข้อมูลหมายเหตุการเดินทางไปราชการ";
            // 
            // txtApprovePosition
            // 
            this.txtApprovePosition.Location = new System.Drawing.Point(425, 43);
            this.txtApprovePosition.Name = "txtApprovePosition";
            this.txtApprovePosition.Size = new System.Drawing.Size(279, 20);
            this.txtApprovePosition.TabIndex = 200;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(374, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 199;
            this.label6.Text = "ตำแหน่ง";
            // 
            // txtAgreePosition
            // 
            this.txtAgreePosition.Location = new System.Drawing.Point(425, 19);
            this.txtAgreePosition.Name = "txtAgreePosition";
            this.txtAgreePosition.Size = new System.Drawing.Size(279, 20);
            this.txtAgreePosition.TabIndex = 198;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(374, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 197;
            this.label5.Text = "ตำแหน่ง";
            // 
            // btnApprovePo
            // 
            this.btnApprovePo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApprovePo.Image = ((System.Drawing.Image)(resources.GetObject("btnApprovePo.Image")));
            this.btnApprovePo.Location = new System.Drawing.Point(342, 41);
            this.btnApprovePo.Name = "btnApprovePo";
            this.btnApprovePo.Size = new System.Drawing.Size(26, 23);
            this.btnApprovePo.TabIndex = 195;
            this.btnApprovePo.UseVisualStyleBackColor = true;
            this.btnApprovePo.Click += new System.EventHandler(this.btnApprovePo_Click);
            // 
            // txtApprovePo
            // 
            this.txtApprovePo.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtApprovePo.Location = new System.Drawing.Point(131, 41);
            this.txtApprovePo.Name = "txtApprovePo";
            this.txtApprovePo.ReadOnly = true;
            this.txtApprovePo.Size = new System.Drawing.Size(208, 20);
            this.txtApprovePo.TabIndex = 194;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 196;
            this.label2.Text = "ผู้อนุมัติการเบิกจ่าย";
            // 
            // btnAgreePo
            // 
            this.btnAgreePo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgreePo.Image = ((System.Drawing.Image)(resources.GetObject("btnAgreePo.Image")));
            this.btnAgreePo.Location = new System.Drawing.Point(342, 17);
            this.btnAgreePo.Name = "btnAgreePo";
            this.btnAgreePo.Size = new System.Drawing.Size(26, 23);
            this.btnAgreePo.TabIndex = 192;
            this.btnAgreePo.UseVisualStyleBackColor = true;
            this.btnAgreePo.Click += new System.EventHandler(this.btnAgreePo_Click);
            // 
            // txtAgreePo
            // 
            this.txtAgreePo.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtAgreePo.Location = new System.Drawing.Point(131, 18);
            this.txtAgreePo.Name = "txtAgreePo";
            this.txtAgreePo.ReadOnly = true;
            this.txtAgreePo.Size = new System.Drawing.Size(208, 20);
            this.txtAgreePo.TabIndex = 191;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(22, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(108, 13);
            this.label22.TabIndex = 193;
            this.label22.Text = "ผู้เห็นควรการเบิกจ่าย";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(36, 85);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(668, 87);
            this.txtNote.TabIndex = 14;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label82.Location = new System.Drawing.Point(22, 68);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(77, 13);
            this.label82.TabIndex = 13;
            this.label82.Text = "ข้อมูลหมายเหตุ";
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(354, 178);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 26);
            this.btnCancle.TabIndex = 12;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(273, 178);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(160, 178);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(108, 26);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(79, 178);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(12, 267);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1068, 311);
            this.dgMain.TabIndex = 17;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(968, 584);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(870, 584);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 37);
            this.btnPrint.TabIndex = 174;
            this.btnPrint.Text = "พิมพ์";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panelJorney_po
            // 
            this.panelJorney_po.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelJorney_po.BackColor = System.Drawing.SystemColors.Control;
            this.panelJorney_po.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelJorney_po.Controls.Add(this.cboYear);
            this.panelJorney_po.Controls.Add(this.label3);
            this.panelJorney_po.Controls.Add(this.btnSearch_po_jorney);
            this.panelJorney_po.Controls.Add(this.label46);
            this.panelJorney_po.Controls.Add(this.txtKeyword);
            this.panelJorney_po.Controls.Add(this.label80);
            this.panelJorney_po.Controls.Add(this.btnClose_Jorney_po);
            this.panelJorney_po.Controls.Add(this.dgJorney_po);
            this.panelJorney_po.Location = new System.Drawing.Point(37, 609);
            this.panelJorney_po.Name = "panelJorney_po";
            this.panelJorney_po.Size = new System.Drawing.Size(491, 294);
            this.panelJorney_po.TabIndex = 175;
            this.panelJorney_po.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(76, 27);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 47;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 46;
            this.label3.Text = "ปีงบประมาณ";
            // 
            // btnSearch_po_jorney
            // 
            this.btnSearch_po_jorney.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_po_jorney.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_po_jorney.Image")));
            this.btnSearch_po_jorney.Location = new System.Drawing.Point(424, 29);
            this.btnSearch_po_jorney.Name = "btnSearch_po_jorney";
            this.btnSearch_po_jorney.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_po_jorney.TabIndex = 8;
            this.btnSearch_po_jorney.Text = "ค้นหา";
            this.btnSearch_po_jorney.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_po_jorney.UseVisualStyleBackColor = true;
            this.btnSearch_po_jorney.Click += new System.EventHandler(this.btnSearch_po_jorney_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(145, 33);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(105, 13);
            this.label46.TabIndex = 15;
            this.label46.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword.Location = new System.Drawing.Point(253, 30);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(165, 21);
            this.txtKeyword.TabIndex = 7;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.ForeColor = System.Drawing.Color.Black;
            this.label80.Location = new System.Drawing.Point(8, 10);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(92, 16);
            this.label80.TabIndex = 4;
            this.label80.Text = "เลือกรหัสชุดเบิก";
            // 
            // btnClose_Jorney_po
            // 
            this.btnClose_Jorney_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_Jorney_po.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_Jorney_po.Image")));
            this.btnClose_Jorney_po.Location = new System.Drawing.Point(430, 265);
            this.btnClose_Jorney_po.Name = "btnClose_Jorney_po";
            this.btnClose_Jorney_po.Size = new System.Drawing.Size(54, 23);
            this.btnClose_Jorney_po.TabIndex = 3;
            this.btnClose_Jorney_po.Text = "ปิด";
            this.btnClose_Jorney_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_Jorney_po.UseVisualStyleBackColor = true;
            this.btnClose_Jorney_po.Click += new System.EventHandler(this.btnClose_Jorney_po_Click);
            // 
            // dgJorney_po
            // 
            this.dgJorney_po.AllowUserToAddRows = false;
            this.dgJorney_po.AllowUserToDeleteRows = false;
            this.dgJorney_po.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgJorney_po.Location = new System.Drawing.Point(5, 54);
            this.dgJorney_po.Name = "dgJorney_po";
            this.dgJorney_po.ReadOnly = true;
            this.dgJorney_po.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgJorney_po.Size = new System.Drawing.Size(479, 210);
            this.dgJorney_po.TabIndex = 9;
            this.dgJorney_po.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgJorney_po_CellDoubleClick);
            // 
            // frmBackPojourney
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1092, 633);
            this.Controls.Add(this.panelJorney_po);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox16);
            this.Name = "frmBackPojourney";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์ใบอนุมัติการเบิกจ่าย";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmBackPojourney_Load);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panelJorney_po.ResumeLayout(false);
            this.panelJorney_po.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgJorney_po)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox groupBox16;
        private Label lblPoIdDept;
        private Label label4;
        private Label lblProject_Id;
        private Button btnPanel_po_jorney;
        private Label lblJorney_project_name;
        private Label lblbudget_jorney;
        private Label label81;
        private Label lblJorney_money;
        private Label lblJorney_type_po;
        private Label lblJorney_expen;
        private Label label87;
        private Label label88;
        private Label label90;
        private GroupBox groupBox14;
        private Button btnCancle;
        private Button btnDelete;
        private Button btnEdit;
        private Button btnSave;
        private Label label82;
        private TextBox txtNote;
        private DataGridView dgMain;
        private Button btnClose;
        private Button btnPrint;
        private Panel panelJorney_po;
        private YearControl cboYear;
        private Label label3;
        private Button btnSearch_po_jorney;
        private Label label46;
        private TextBox txtKeyword;
        private Label label80;
        private Button btnClose_Jorney_po;
        private DataGridView dgJorney_po;
        private string id_del;
        private string gPoIdDept;
        private string gProjectId;
        private string id_login;
        private Label label1;
        private Button btnApprovePo;
        private TextBox txtApprovePo;
        private Label label2;
        private Button btnAgreePo;
        private TextBox txtAgreePo;
        private Label label22;
        private string ApproveID;
        private string AgreeID;
        private TextBox txtApprovePosition;
        private Label label6;
        private TextBox txtAgreePosition;
        private Label label5;
        private Label label62;
        private Label lblProject_act_id;
        private Label lblProject_act_name;
        private Label label59;
        private string ProjectActId;
        private string gProjectActId;
        private System.Data.SqlClient.SqlTransaction tr;
    }
}
