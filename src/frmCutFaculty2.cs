/*
 * Records a review decision on one purchase request, identified by po_id_dept and project_id, and
 * fades the form in and out. The constructor stores the identifiers, and Load opens the shared
 * connection and calls ShowData. ShowData fills the read-only project, activity and request panels
 * and preselects the agree and approve people. The user then picks one of the two radio options,
 * and btnCutter_Click validates the input and checks the activity's spending limit. It then writes
 * a receive row, a cutter row (pass only) and a po_main status update in one transaction. On
 * commit it opens the print dialog, raises DataUpdate and closes.
 */
namespace finance_project
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public class frmCutFaculty2 : Form
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label lblMoneyProject;
        private Label lblMwork;
        private Label lblActivity;
        private Label lblProduct;
        private Label lblDept;
        private Label lblPlan;
        private Label lblProjectName;
        private Label lblBudgetName;
        private Label label5;
        private Label label19;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label18;
        private Label label8;
        private Label label7;
        private Label lbl_date_po;
        private Label lbl_own;
        private Label lbl_type_po;
        private Label lbl_book;
        private Label lbl_money_po;
        private Label lbl_po_object;
        private Label label20;
        private Label label6;
        private Label label17;
        private Label label13;
        private Label label16;
        private Label label14;
        private Label label15;
        private RadioButton radNoPass;
        private RadioButton radPass;
        private Label label1;
        private Label label2;
        private MaskedTextBox mskDateRecieve;
        private Label label3;
        private Button btnCutter;
        private Button btnClose;
        private Label label22;
        private TextBox txtProblem;
        private MaskedTextBox mskDateCutter;
        private Label label4;
        private Label label23;
        private Button btnSubParties;
        private Button btnParties;
        private Button btnCheck;
        private Button btnCommit;
        private GroupBox groupBox4;
        private Label label24;
        private Button btnApprove;
        private Button btnAgree;
        private Button btnDetail;
        private Label lblExpen;
        private Label label27;
        private Label lblNameCutter;
        private Label lblApproveName;
        private Label lblAgreeName;
        private Timer timer2;
        private Timer timer1;
        private TextBox txtProjectID;
        private TextBox txtPoIdDept;
        private Label label62;
        private Label lblProject_act_id;
        private Label label59;
        private Label lblProject_act_name;
        /// <summary>
        /// Backing delegate for the DataUpdate event; it is invoked only after a successful commit
        /// in btnCutter_Click.
        /// </summary>
        private finance_project.frmCutFaculty2.DataLoad d;
        /// <summary>
        /// Request key passed to the constructor; used in the po_main WHERE clauses and by every
        /// lookup dialog.
        /// </summary>
        private string po_id_dept;
        /// <summary>
        /// Project key; btnCutter_Click slices it by position, so it must be at least 13 characters
        /// before a save.
        /// </summary>
        private string project_id;
        private string user_login;
        private string id_login;
        private string thedate;
        private string thetime;
        private string depart_id;
        /// <summary>
        /// Set from the project lookup in ShowData and written as ref_budget_id on the receive and
        /// cutter rows.
        /// </summary>
        private string BudgetID;
        /// <summary>
        /// Citizen id of the agreeing person; Load sets it to "" so the empty-string checks in
        /// btnCutter_Click catch an unchosen person.
        /// </summary>
        private string AgreeID;
        /// <summary>
        /// Citizen id of the approving person, handled like AgreeID; filled by ShowData or by
        /// getPage2.
        /// </summary>
        private string ApproveID;
        private string ExpenID;
        private string TypePoID;
        /// <summary>
        /// Not read or written in the shown code; the activity id in use comes from gProjectActId
        /// through lblProject_act_id.
        /// </summary>
        private string ProjectActId;
        private string gProjectActId;
        /// <summary>
        /// Transaction for the save; each write command must be given it, because it is open on the
        /// shared connection.
        /// </summary>
        private SqlTransaction tr;
        private IContainer components;
        /// <summary>
        /// Not referenced in the shown code.
        /// </summary>
        private MyClass.manageData mData;
        /// <summary>
        /// Shared connection wrapper; Load opens dbcon and every query and command in this form
        /// runs on it.
        /// </summary>
        private db_connect conn;
        /// <summary>
        /// Gate read by OnClosing: false cancels a close and starts the fade-out, and timer2 sets
        /// it true to let the final close go through.
        /// </summary>
        private bool ToClose;
        /// <summary>
        /// Shared builder reused for several SQL texts; each use clears it with Remove(0, Length)
        /// first, or the old text would be prefixed to the new query.
        /// </summary>
        private StringBuilder sb;

        /// <summary>
        /// Lets the opening form learn that a save succeeded; the argument carries "1".
        /// </summary>
        public event finance_project.frmCutFaculty2.DataLoad DataUpdate
        {
            // Synchronized accessors make Combine/Remove on the backing delegate atomic against
            // concurrent subscribe and unsubscribe.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.d = (finance_project.frmCutFaculty2.DataLoad)Delegate.Combine(this.d, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.d = (finance_project.frmCutFaculty2.DataLoad)Delegate.Remove(this.d, value);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the two timers, before the base form
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The form starts at Opacity 0.5 with timer1 enabled so it fades in. The
        /// cutter date, reason box and the agree/approve buttons start disabled until a radio
        /// option enables them. The two date boxes use the mask ##/##/####.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCutFaculty2));
            this.groupBox1 = new GroupBox();
            this.txtPoIdDept = new TextBox();
            this.lblExpen = new Label();
            this.label27 = new Label();
            this.lbl_date_po = new Label();
            this.lbl_own = new Label();
            this.lbl_type_po = new Label();
            this.lbl_book = new Label();
            this.lbl_money_po = new Label();
            this.lbl_po_object = new Label();
            this.label20 = new Label();
            this.label6 = new Label();
            this.label17 = new Label();
            this.label13 = new Label();
            this.label16 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.groupBox2 = new GroupBox();
            this.lblApproveName = new Label();
            this.lblAgreeName = new Label();
            this.lblNameCutter = new Label();
            this.btnApprove = new Button();
            this.btnAgree = new Button();
            this.label24 = new Label();
            this.label23 = new Label();
            this.label22 = new Label();
            this.txtProblem = new TextBox();
            this.mskDateCutter = new MaskedTextBox();
            this.label4 = new Label();
            this.btnCutter = new Button();
            this.btnClose = new Button();
            this.label3 = new Label();
            this.mskDateRecieve = new MaskedTextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.radNoPass = new RadioButton();
            this.radPass = new RadioButton();
            this.groupBox3 = new GroupBox();
            this.txtProjectID = new TextBox();
            this.lblMoneyProject = new Label();
            this.lblMwork = new Label();
            this.lblActivity = new Label();
            this.lblProduct = new Label();
            this.lblDept = new Label();
            this.lblPlan = new Label();
            this.lblProjectName = new Label();
            this.lblBudgetName = new Label();
            this.label5 = new Label();
            this.label19 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label18 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.btnCommit = new Button();
            this.btnCheck = new Button();
            this.btnParties = new Button();
            this.btnSubParties = new Button();
            this.groupBox4 = new GroupBox();
            this.btnDetail = new Button();
            this.timer2 = new Timer(this.components);
            this.timer1 = new Timer(this.components);
            this.label62 = new Label();
            this.lblProject_act_id = new Label();
            this.label59 = new Label();
            this.lblProject_act_name = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.txtPoIdDept);
            this.groupBox1.Controls.Add(this.lblExpen);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.lbl_date_po);
            this.groupBox1.Controls.Add(this.lbl_own);
            this.groupBox1.Controls.Add(this.lbl_type_po);
            this.groupBox1.Controls.Add(this.lbl_book);
            this.groupBox1.Controls.Add(this.lbl_money_po);
            this.groupBox1.Controls.Add(this.lbl_po_object);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Location = new Point(9, 0x139);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x20b, 140);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายละเอียดชุดเบิก";
            this.txtPoIdDept.BackColor = Color.LemonChiffon;
            this.txtPoIdDept.Location = new Point(0x61, 14);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new Size(0xa1, 20);
            this.txtPoIdDept.TabIndex = 0xd4;
            this.lblExpen.BackColor = Color.LemonChiffon;
            this.lblExpen.BorderStyle = BorderStyle.Fixed3D;
            this.lblExpen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xde);
            this.lblExpen.ForeColor = Color.Red;
            this.lblExpen.Location = new Point(350, 0x25);
            this.lblExpen.Name = "lblExpen";
            this.lblExpen.Size = new Size(0xa1, 0x17);
            this.lblExpen.TabIndex = 0xc3;
            this.lblExpen.TextAlign = ContentAlignment.MiddleLeft;
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label27.Location = new Point(0x10d, 0x2a);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0x34, 13);
            this.label27.TabIndex = 0xc2;
            this.label27.Text = "หมวดเงิน";
            this.lbl_date_po.BackColor = Color.LemonChiffon;
            this.lbl_date_po.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_date_po.Location = new Point(350, 12);
            this.lbl_date_po.Name = "lbl_date_po";
            this.lbl_date_po.Size = new Size(0xa1, 0x17);
            this.lbl_date_po.TabIndex = 0xc0;
            this.lbl_date_po.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_own.BackColor = Color.LemonChiffon;
            this.lbl_own.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_own.Location = new Point(0x61, 0x25);
            this.lbl_own.Name = "lbl_own";
            this.lbl_own.Size = new Size(0xa1, 0x17);
            this.lbl_own.TabIndex = 0xbf;
            this.lbl_own.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_type_po.BackColor = Color.LemonChiffon;
            this.lbl_type_po.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_type_po.Location = new Point(0x61, 0x3e);
            this.lbl_type_po.Name = "lbl_type_po";
            this.lbl_type_po.Size = new Size(0xa1, 0x17);
            this.lbl_type_po.TabIndex = 190;
            this.lbl_type_po.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_book.BackColor = Color.LemonChiffon;
            this.lbl_book.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_book.Location = new Point(350, 0x3f);
            this.lbl_book.Name = "lbl_book";
            this.lbl_book.Size = new Size(0xa1, 0x17);
            this.lbl_book.TabIndex = 0xbd;
            this.lbl_book.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_money_po.BackColor = Color.LemonChiffon;
            this.lbl_money_po.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_money_po.Location = new Point(0x61, 0x57);
            this.lbl_money_po.Name = "lbl_money_po";
            this.lbl_money_po.Size = new Size(0xa1, 0x17);
            this.lbl_money_po.TabIndex = 0xbc;
            this.lbl_money_po.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_po_object.BackColor = Color.LemonChiffon;
            this.lbl_po_object.BorderStyle = BorderStyle.Fixed3D;
            this.lbl_po_object.Location = new Point(0x61, 0x70);
            this.lbl_po_object.Name = "lbl_po_object";
            this.lbl_po_object.Size = new Size(0x19e, 0x17);
            this.lbl_po_object.TabIndex = 0xbb;
            this.lbl_po_object.TextAlign = ContentAlignment.MiddleLeft;
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label20.Location = new Point(0x11, 0x75);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x3f, 13);
            this.label20.TabIndex = 0xba;
            this.label20.Text = "วัตถุประสงค์";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label6.Location = new Point(0x11, 0x11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x3b, 13);
            this.label6.TabIndex = 180;
            this.label6.Text = "รหัสชุดเบิก";
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label17.Location = new Point(0x10d, 0x11);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x4b, 13);
            this.label17.TabIndex = 0xb9;
            this.label17.Text = "วันที่ขออนุญาต";
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label13.Location = new Point(0x11, 0x44);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x4d, 13);
            this.label13.TabIndex = 0xb5;
            this.label13.Text = "ประเภทชุดเบิก";
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label16.Location = new Point(0x11, 0x2d);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x4a, 13);
            this.label16.TabIndex = 0xb8;
            this.label16.Text = "ชื่อผู้ขออนุญาต";
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label14.Location = new Point(0x10d, 0x44);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x4b, 13);
            this.label14.TabIndex = 0xb6;
            this.label14.Text = "หนังสือราชการ";
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label15.Location = new Point(0x11, 0x5c);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x3f, 13);
            this.label15.TabIndex = 0xb7;
            this.label15.Text = "เงินที่ขอเบิก";
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.lblApproveName);
            this.groupBox2.Controls.Add(this.lblAgreeName);
            this.groupBox2.Controls.Add(this.lblNameCutter);
            this.groupBox2.Controls.Add(this.btnApprove);
            this.groupBox2.Controls.Add(this.btnAgree);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.txtProblem);
            this.groupBox2.Controls.Add(this.mskDateCutter);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnCutter);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.mskDateRecieve);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.radNoPass);
            this.groupBox2.Controls.Add(this.radPass);
            this.groupBox2.Location = new Point(540, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x12f, 0x20d);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ข้อมูลการตัดยอด";
            this.lblApproveName.BackColor = Color.LemonChiffon;
            this.lblApproveName.BorderStyle = BorderStyle.Fixed3D;
            this.lblApproveName.Location = new Point(100, 0xd1);
            this.lblApproveName.Name = "lblApproveName";
            this.lblApproveName.Size = new Size(0xa7, 0x18);
            this.lblApproveName.TabIndex = 0xd1;
            this.lblApproveName.TextAlign = ContentAlignment.MiddleLeft;
            this.lblAgreeName.BackColor = Color.LemonChiffon;
            this.lblAgreeName.BorderStyle = BorderStyle.Fixed3D;
            this.lblAgreeName.Location = new Point(100, 0xb6);
            this.lblAgreeName.Name = "lblAgreeName";
            this.lblAgreeName.Size = new Size(0xa7, 0x18);
            this.lblAgreeName.TabIndex = 0xd0;
            this.lblAgreeName.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNameCutter.BackColor = Color.LemonChiffon;
            this.lblNameCutter.BorderStyle = BorderStyle.Fixed3D;
            this.lblNameCutter.Location = new Point(0x6d, 20);
            this.lblNameCutter.Name = "lblNameCutter";
            this.lblNameCutter.Size = new Size(0xbc, 0x18);
            this.lblNameCutter.TabIndex = 0xcf;
            this.lblNameCutter.TextAlign = ContentAlignment.MiddleLeft;
            this.btnApprove.Cursor = Cursors.Hand;
            this.btnApprove.Enabled = false;
            this.btnApprove.Location = new Point(0x10d, 0xd0);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new Size(0x1c, 0x1b);
            this.btnApprove.TabIndex = 0xcf;
            this.btnApprove.Text = "...";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new EventHandler(this.btnApprove_Click);
            this.btnAgree.Cursor = Cursors.Hand;
            this.btnAgree.Enabled = false;
            this.btnAgree.Location = new Point(0x10d, 0xb4);
            this.btnAgree.Name = "btnAgree";
            this.btnAgree.Size = new Size(0x1c, 0x1b);
            this.btnAgree.TabIndex = 0xce;
            this.btnAgree.Text = "...";
            this.btnAgree.UseVisualStyleBackColor = true;
            this.btnAgree.Click += new EventHandler(this.btnAgree_Click);
            this.label24.AutoSize = true;
            this.label24.Location = new Point(40, 0xd7);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x2a, 13);
            this.label24.TabIndex = 0xcc;
            this.label24.Text = "ผู้อนุมัติ";
            this.label23.AutoSize = true;
            this.label23.Location = new Point(40, 188);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0x36, 13);
            this.label23.TabIndex = 200;
            this.label23.Text = "ผู้เห็นชอบ";
            this.label22.AutoSize = true;
            this.label22.Location = new Point(0x17, 0x11b);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x25, 13);
            this.label22.TabIndex = 0xc6;
            this.label22.Text = "สาเหตุ";
            this.txtProblem.Enabled = false;
            this.txtProblem.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.txtProblem.Location = new Point(0x1b, 0x12d);
            this.txtProblem.Multiline = true;
            this.txtProblem.Name = "txtProblem";
            this.txtProblem.Size = new Size(0x105, 0x7c);
            this.txtProblem.TabIndex = 0xc5;
            this.mskDateCutter.Enabled = false;
            this.mskDateCutter.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.mskDateCutter.Location = new Point(0x6d, 0x88);
            this.mskDateCutter.Mask = "##/##/####";
            this.mskDateCutter.Name = "mskDateCutter";
            this.mskDateCutter.Size = new Size(0xbc, 0x15);
            this.mskDateCutter.TabIndex = 0xc3;
            this.mskDateCutter.KeyDown += new KeyEventHandler(this.mskDateCutter_KeyDown);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(40, 140);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x3e, 13);
            this.label4.TabIndex = 0xc4;
            this.label4.Text = "วันที่ตัดยอด";
            this.btnCutter.Cursor = Cursors.Hand;
            this.btnCutter.Image = (Image) resources.GetObject("btnCutter.Image");
            this.btnCutter.Location = new Point(0x41, 0x1d1);
            this.btnCutter.Name = "btnCutter";
            this.btnCutter.Size = new Size(0x75, 0x25);
            this.btnCutter.TabIndex = 0x8f;
            this.btnCutter.Text = "บันทึกข้อมูล";
            this.btnCutter.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCutter.UseVisualStyleBackColor = true;
            this.btnCutter.Click += new EventHandler(this.btnCutter_Click);
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image) resources.GetObject("btnClose.Image");
            this.btnClose.Location = new Point(0xbc, 0x1d1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 0x25);
            this.btnClose.TabIndex = 0x8e;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x6a, 0x47);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x67, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "รูปแบบ 01/01/2552";
            this.mskDateRecieve.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.mskDateRecieve.Location = new Point(0x6d, 0x2f);
            this.mskDateRecieve.Mask = "##/##/####";
            this.mskDateRecieve.Name = "mskDateRecieve";
            this.mskDateRecieve.Size = new Size(0xbc, 0x15);
            this.mskDateRecieve.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(11, 0x37);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x34, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "วันที่ลงรับ";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(11, 0x1a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x61, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "ผู้ตัดยอด/ตรวจสอบ";
            this.radNoPass.AutoSize = true;
            this.radNoPass.Location = new Point(0x1b, 0x101);
            this.radNoPass.Name = "radNoPass";
            this.radNoPass.Size = new Size(0x61, 0x11);
            this.radNoPass.TabIndex = 3;
            this.radNoPass.Text = "ส่งคืนเพื่อแก้ไข";
            this.radNoPass.UseVisualStyleBackColor = true;
            this.radNoPass.Click += new EventHandler(this.radNoPass_Click);
            this.radPass.AutoSize = true;
            this.radPass.Location = new Point(0x1a, 0x6f);
            this.radPass.Name = "radPass";
            this.radPass.Size = new Size(110, 0x11);
            this.radPass.TabIndex = 2;
            this.radPass.Text = "ดำเนินการตัดยอด";
            this.radPass.UseVisualStyleBackColor = true;
            this.radPass.Click += new EventHandler(this.radPass_Click);
            this.groupBox3.BackColor = Color.Transparent;
            this.groupBox3.Controls.Add(this.label62);
            this.groupBox3.Controls.Add(this.lblProject_act_id);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.lblProject_act_name);
            this.groupBox3.Controls.Add(this.txtProjectID);
            this.groupBox3.Controls.Add(this.lblMoneyProject);
            this.groupBox3.Controls.Add(this.lblMwork);
            this.groupBox3.Controls.Add(this.lblActivity);
            this.groupBox3.Controls.Add(this.lblProduct);
            this.groupBox3.Controls.Add(this.lblDept);
            this.groupBox3.Controls.Add(this.lblPlan);
            this.groupBox3.Controls.Add(this.lblProjectName);
            this.groupBox3.Controls.Add(this.lblBudgetName);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new Point(11, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x20b, 0x137);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "รายละเอียดโครงการ";
            this.txtProjectID.BackColor = Color.LemonChiffon;
            this.txtProjectID.Location = new Point(90, 0x10);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.ReadOnly = true;
            this.txtProjectID.Size = new Size(0xc1, 20);
            this.txtProjectID.TabIndex = 0xd3;
            this.lblMoneyProject.BackColor = Color.LemonChiffon;
            this.lblMoneyProject.BorderStyle = BorderStyle.Fixed3D;
            this.lblMoneyProject.Location = new Point(0x59, 0x11b);
            this.lblMoneyProject.Name = "lblMoneyProject";
            this.lblMoneyProject.Size = new Size(0x19e, 0x18);
            this.lblMoneyProject.TabIndex = 0xce;
            this.lblMoneyProject.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMwork.BackColor = Color.LemonChiffon;
            this.lblMwork.BorderStyle = BorderStyle.Fixed3D;
            this.lblMwork.Location = new Point(0x59, 0xe7);
            this.lblMwork.Name = "lblMwork";
            this.lblMwork.Size = new Size(0x19e, 0x18);
            this.lblMwork.TabIndex = 0xcd;
            this.lblMwork.TextAlign = ContentAlignment.MiddleLeft;
            this.lblActivity.BackColor = Color.LemonChiffon;
            this.lblActivity.BorderStyle = BorderStyle.Fixed3D;
            this.lblActivity.Location = new Point(0x59, 0x101);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Size = new Size(0x19e, 0x18);
            this.lblActivity.TabIndex = 0xcc;
            this.lblActivity.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProduct.BackColor = Color.LemonChiffon;
            this.lblProduct.BorderStyle = BorderStyle.Fixed3D;
            this.lblProduct.Location = new Point(0x59, 0xcd);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(0x19e, 0x18);
            this.lblProduct.TabIndex = 0xc7;
            this.lblProduct.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDept.BackColor = Color.LemonChiffon;
            this.lblDept.BorderStyle = BorderStyle.Fixed3D;
            this.lblDept.Location = new Point(0x59, 0x99);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new Size(0x19e, 0x18);
            this.lblDept.TabIndex = 200;
            this.lblDept.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPlan.BackColor = Color.LemonChiffon;
            this.lblPlan.BorderStyle = BorderStyle.Fixed3D;
            this.lblPlan.Location = new Point(0x59, 0xb3);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new Size(0x19e, 0x18);
            this.lblPlan.TabIndex = 0xc9;
            this.lblPlan.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProjectName.BackColor = Color.LemonChiffon;
            this.lblProjectName.BorderStyle = BorderStyle.Fixed3D;
            this.lblProjectName.Location = new Point(90, 0x26);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new Size(0x1ab, 0x30);
            this.lblProjectName.TabIndex = 0xca;
            this.lblBudgetName.BackColor = Color.LemonChiffon;
            this.lblBudgetName.BorderStyle = BorderStyle.Fixed3D;
            this.lblBudgetName.Location = new Point(0x152, 12);
            this.lblBudgetName.Name = "lblBudgetName";
            this.lblBudgetName.Size = new Size(0xa6, 0x18);
            this.lblBudgetName.TabIndex = 0xcb;
            this.lblBudgetName.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label5.Location = new Point(0x15, 0x13);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x43, 13);
            this.label5.TabIndex = 190;
            this.label5.Text = "รหัสโครงการ";
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label19.Location = new Point(0x16, 0x105);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x3f, 13);
            this.label19.TabIndex = 0xc6;
            this.label19.Text = "กิจกรรมรอง";
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label12.Location = new Point(0x11a, 0x13);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x3a, 13);
            this.label12.TabIndex = 0xc4;
            this.label12.Text = "งบประมาณ";
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label11.Location = new Point(0x18, 0x25);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x3d, 13);
            this.label11.TabIndex = 0xc3;
            this.label11.Text = "ชื่อโครงการ";
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label10.Location = new Point(0x20, 152);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x35, 13);
            this.label10.TabIndex = 0xc2;
            this.label10.Text = "หน่วยงาน";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label9.Location = new Point(0x25, 184);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x30, 13);
            this.label9.TabIndex = 0xc1;
            this.label9.Text = "แผนงาน";
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label18.Location = new Point(5, 0x11f);
            this.label18.Name = "label18";
            this.label18.Size = new Size(80, 13);
            this.label18.TabIndex = 0xc5;
            this.label18.Text = "เงินในโครงการ";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label8.Location = new Point(0x2d, 0xd2);
            this.label8.Name = "label8";
            this.label8.Size = new Size(40, 13);
            this.label8.TabIndex = 0xc0;
            this.label8.Text = "ผลผลิต";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label7.Location = new Point(0x13, 0xec);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x42, 13);
            this.label7.TabIndex = 0xbf;
            this.label7.Text = "กิจกรรมหลัก";
            this.btnCommit.Cursor = Cursors.Hand;
            this.btnCommit.Image = (Image) resources.GetObject("btnCommit.Image");
            this.btnCommit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCommit.Location = new Point(0x3a, 0x16);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new Size(0x90, 0x17);
            this.btnCommit.TabIndex = 0xc1;
            this.btnCommit.Text = "ข้อมูลผู้จัดซื้อ";
            this.btnCommit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new EventHandler(this.btnCommit_Click);
            this.btnCheck.Cursor = Cursors.Hand;
            this.btnCheck.Image = (Image) resources.GetObject("btnCheck.Image");
            this.btnCheck.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCheck.Location = new Point(0xd0, 0x16);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new Size(0x90, 0x17);
            this.btnCheck.TabIndex = 0xc2;
            this.btnCheck.Text = "ข้อมูลผู้ตรวจรับ";
            this.btnCheck.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            this.btnParties.Cursor = Cursors.Hand;
            this.btnParties.Image = (Image) resources.GetObject("btnParties.Image");
            this.btnParties.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnParties.Location = new Point(0x3a, 0x33);
            this.btnParties.Name = "btnParties";
            this.btnParties.Size = new Size(0x90, 0x17);
            this.btnParties.TabIndex = 0xc3;
            this.btnParties.Text = "ข้อมูลหลักผู้ขาย";
            this.btnParties.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnParties.UseVisualStyleBackColor = true;
            this.btnParties.Click += new EventHandler(this.btnParties_Click);
            this.btnSubParties.Cursor = Cursors.Hand;
            this.btnSubParties.Image = (Image) resources.GetObject("btnSubParties.Image");
            this.btnSubParties.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSubParties.Location = new Point(0xd0, 0x33);
            this.btnSubParties.Name = "btnSubParties";
            this.btnSubParties.Size = new Size(0x90, 0x17);
            this.btnSubParties.TabIndex = 0xc4;
            this.btnSubParties.Text = "ข้อมูลผู้ขาย/ผู้รับเงินย่อย";
            this.btnSubParties.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSubParties.UseVisualStyleBackColor = true;
            this.btnSubParties.Click += new EventHandler(this.btnSubParties_Click);
            this.groupBox4.BackColor = Color.Transparent;
            this.groupBox4.Controls.Add(this.btnDetail);
            this.groupBox4.Controls.Add(this.btnSubParties);
            this.groupBox4.Controls.Add(this.btnCommit);
            this.groupBox4.Controls.Add(this.btnCheck);
            this.groupBox4.Controls.Add(this.btnParties);
            this.groupBox4.Location = new Point(11, 0x1c6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x20b, 80);
            this.groupBox4.TabIndex = 0xca;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ข้อมูลอื่นๆ";
            this.btnDetail.Cursor = Cursors.Hand;
            this.btnDetail.Image = (Image) resources.GetObject("btnDetail.Image");
            this.btnDetail.Location = new Point(0x166, 0x16);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new Size(0x75, 0x35);
            this.btnDetail.TabIndex = 0xd0;
            this.btnDetail.Text = "รายละเอียด";
            this.btnDetail.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.label62.AutoSize = true;
            this.label62.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label62.Location = new Point(20, 0x5c);
            this.label62.Name = "label62";
            this.label62.Size = new Size(0x41, 13);
            this.label62.TabIndex = 0xd7;
            this.label62.Text = "รหัสกิจกรรม";
            this.lblProject_act_id.BackColor = Color.LemonChiffon;
            this.lblProject_act_id.BorderStyle = BorderStyle.Fixed3D;
            this.lblProject_act_id.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblProject_act_id.Location = new Point(0x59, 0x58);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new Size(0xfc, 0x17);
            this.lblProject_act_id.TabIndex = 0xd6;
            this.lblProject_act_id.TextAlign = ContentAlignment.MiddleLeft;
            this.label59.AutoSize = true;
            this.label59.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label59.Location = new Point(0x1a, 0x73);
            this.label59.Name = "label59";
            this.label59.Size = new Size(0x3b, 13);
            this.label59.TabIndex = 0xd4;
            this.label59.Text = "ชื่อกิจกรรม";
            this.lblProject_act_name.BackColor = Color.LemonChiffon;
            this.lblProject_act_name.BorderStyle = BorderStyle.Fixed3D;
            this.lblProject_act_name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblProject_act_name.Location = new Point(0x59, 0x71);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new Size(0x1ac, 0x26);
            this.lblProject_act_name.TabIndex = 0xd5;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            base.ClientSize = new Size(0x358, 540);
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmCutFaculty2";
            this.Opacity = 0.5;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ตัดยอดหน่วยงาน/คณะ";
            base.Load += new EventHandler(this.frmCutFaculty2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Fields are set up before InitializeComponent, and the identifiers are only stored; no
        /// data is loaded until Load runs.
        /// </summary>
        public frmCutFaculty2(string Po_id_dept, string Project_id, string User_login, string Id_log, string Depart_id, string sProjectActId)
        {
            this.components = null;
            // Not referenced elsewhere in the shown code.
            this.mData = new MyClass.manageData();
            this.conn = new db_connect();
            this.ToClose = false;
            this.sb = new StringBuilder();
            this.InitializeComponent();
            this.po_id_dept = Po_id_dept;
            this.project_id = Project_id;
            this.user_login = User_login;
            this.id_login = Id_log;
            this.depart_id = Depart_id;
            this.gProjectActId = sProjectActId;
        }

        /// <summary>
        /// Opens the person picker; getPage receives the selection and stores the agreeing person.
        /// </summary>
        private void btnAgree_Click(object sender, EventArgs e)
        {
            this.ShowBoxData("Person");
        }

        /// <summary>
        /// Same picker as btnAgree_Click, routed to getPage2 so the choice fills the approver
        /// instead.
        /// </summary>
        private void btnApprove_Click(object sender, EventArgs e)
        {
            this.ShowBoxData2("Person");
        }

        /// <summary>
        /// Each of the four lookup buttons opens boxDataPo modally for this request and activity
        /// with its own pair of code strings; this one passes "1", "2".
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            new boxDataPo("1", "2", this.project_id, this.po_id_dept, this.lblProject_act_id.Text).ShowDialog();
        }

        /// <summary>
        /// Close goes through OnClosing, so the form fades out rather than closing at once.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            new boxDataPo("1", "1", this.project_id, this.po_id_dept, this.lblProject_act_id.Text).ShowDialog();
        }

        private void btnCutter_Click(object sender, EventArgs e)
        {
            // Only a completely empty mask matches this text, so a partly typed date passes and is
            // sent to the database as typed.
            if (this.mskDateRecieve.Text == "  /  /")
            {
                MessageBox.Show("กรุณากรอกวันที่ลงรับ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.mskDateRecieve.Focus();
            }
            else if (!this.radPass.Checked && !this.radNoPass.Checked)
            {
                MessageBox.Show("กรุณาเลือกการดำเนินการ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Pass needs a cutter date and both people; the return choice needs only a reason,
                // checked next.
                if (this.radPass.Checked)
                {
                    if (this.mskDateCutter.Text == "  /  /")
                    {
                        MessageBox.Show("กรุณากรอกวันที่ตัดยอด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.mskDateCutter.Focus();
                        return;
                    }
                    if (this.AgreeID == "")
                    {
                        MessageBox.Show("กรุณากรอกข้อมูลผู้เห็นชอบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (this.ApproveID == "")
                    {
                        MessageBox.Show("กรุณากรอกข้อมูลผู้อนุมัติ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                if (this.radNoPass.Checked && (this.txtProblem.Text == ""))
                {
                    MessageBox.Show("กรุณาระบุสาเหตุที่ส่งคืน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtProblem.Focus();
                }
                else if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Fixed positions in project_id: chars 0–1 are year_id, char 2 is budget_id
                    // and chars 8–12 are activity_id. For example, "ABCDEFGHIJKLM" gives year
                    // "AB", budget "C", activity "IJKLM".
                    string activityId = this.project_id.Substring(8, 5);
                    // These reads run before BeginTransaction: once a local transaction is open,
                    // SqlClient rejects commands on the connection that are not enlisted in it,
                    // and LoadTable sets no Transaction.
                    DataTable table = this.LoadTable("select * from [v_activity_paymoney] where [activity_id]=@activity_id and [year_id]=@year_id and [budget_id]=@budget_id", new SqlParameter("@activity_id", activityId), new SqlParameter("@year_id", this.project_id.Substring(0, 2)), new SqlParameter("@budget_id", this.project_id.Substring(2, 1)));
                    // The spending check applies only when the view has a row for the activity;
                    // with no row the save goes ahead unchecked.
                    if (table.Rows.Count > 0)
                    {
                        DataTable table2 = this.LoadTable("SELECT money_po FROM po_main WHERE po_id_dept = @po_id_dept AND project_id = @project_id", new SqlParameter("@po_id_dept", this.po_id_dept), new SqlParameter("@project_id", this.project_id));
                        double num2 = Convert.ToDouble(table.Rows[0]["money_paid"]);
                        // Refuses when the allowed amount is below already-paid plus this request.
                        // For example, money_paid 100000, money_pay 80000 and money_po 30000 give
                        // 110000 > 100000, so the save is blocked.
                        double num3 = Convert.ToDouble(table2.Rows[0]["money_po"]) + Convert.ToDouble(table.Rows[0]["money_pay"]);
                        if (num2 < num3)
                        {
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจากยอดเงินที่เบิกจ่ายมากกว่ายอดเงินที่กำหนดให้ใช้ กรุณาติดต่อที่กองนโยบายและแผน", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("SELECT agree_pc FROM po_main WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                    object obj2;
                    // Reads the current agree_pc before the transaction so the UPDATE can fill
                    // that column only when it is still empty.
                    using (SqlCommand scalarCommand = new SqlCommand(this.sb.ToString(), this.conn.dbcon))
                    {
                        scalarCommand.Parameters.AddWithValue("@po_id_dept", this.po_id_dept);
                        scalarCommand.Parameters.AddWithValue("@project_id", this.project_id);
                        obj2 = scalarCommand.ExecuteScalar();
                    }
                    // Everything from here to commit or rollback belongs to one transaction, so
                    // the receive row, the cutter row and the po_main update succeed or fail
                    // together.
                    this.tr = this.conn.dbcon.BeginTransaction();
                    try
                    {
                        string str = "";
                        string cmdText = "";
                        // Row counts of the receive insert, cutter insert and po_main update; each
                        // must be positive or the whole save is rolled back.
                        int num = 0;
                        int num5 = 0;
                        int num6 = 0;
                        if (this.radPass.Checked)
                        {
                            // Audit date and time come from the local clock as short strings, in
                            // the current culture's format.
                            this.thedate = DateTime.Now.ToShortDateString();
                            this.thetime = DateTime.Now.ToShortTimeString();
                            this.sb.Remove(0, this.sb.Length);
                            // Receive row with status '1'; the SQL text is built here and run
                            // later by the shared cmd below.
                            this.sb.Append("INSERT INTO po_recieve_dept(ref_po_id_dept, ref_project_id, ref_budget_id, date_recieve");
                            this.sb.Append(", name_recieve, status_recieve)");
                            this.sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");
                            this.sb.Append(", @date_recieve, @name_recieve,'1')");
                            str = this.sb.ToString();
                            this.sb.Remove(0, this.sb.Length);
                            // Cutter row, only on the pass path and run immediately, so it is the
                            // first write in the transaction.
                            this.sb.Append("INSERT INTO po_cutter_faculty(po_id_dept, ref_project_id, ref_budget_id, expenditure_id");
                            this.sb.Append(", date_cutter, money, name_cutter, last_date, last_time, user_update,project_activities_id)");
                            this.sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id");
                            this.sb.Append(", @expenditure_id, @date_cutter, @money");
                            this.sb.Append(", @name_cutter, @last_date, @last_time, @user_update, @project_activities_id)");
                            string text2 = this.sb.ToString();
                            SqlCommand command = new SqlCommand();
                            command.CommandText = text2;
                            command.CommandType = CommandType.Text;
                            command.Connection = this.conn.dbcon;
                            command.Transaction = this.tr;
                            command.Parameters.AddWithValue("@ref_po_id_dept", this.txtPoIdDept.Text);
                            command.Parameters.AddWithValue("@ref_project_id", this.txtProjectID.Text);
                            command.Parameters.AddWithValue("@ref_budget_id", this.BudgetID);
                            command.Parameters.AddWithValue("@expenditure_id", this.ExpenID);
                            command.Parameters.AddWithValue("@date_cutter", this.mskDateCutter.Text);
                            // The label holds the amount formatted "#,##0.00"; parsing and
                            // printing it again removes the grouping, so "12,345.50" becomes
                            // "12345.5".
                            command.Parameters.AddWithValue("@money", Convert.ToDouble(this.lbl_money_po.Text).ToString());
                            command.Parameters.AddWithValue("@name_cutter", this.id_login);
                            command.Parameters.AddWithValue("@last_date", this.thedate);
                            command.Parameters.AddWithValue("@last_time", this.thetime);
                            command.Parameters.AddWithValue("@user_update", this.id_login);
                            command.Parameters.AddWithValue("@project_activities_id", this.lblProject_act_id.Text);
                            num5 = command.ExecuteNonQuery();
                            this.sb.Remove(0, this.sb.Length);
                            // Marks the request as status 1 and records the reviewer, agreeing
                            // person and approver.
                            this.sb.Append("UPDATE po_main SET status_work_id = '1', cut_pc = @cut_pc, agree_po = @agree_po");
                            this.sb.Append(", approve_pc = @approve_pc");
                            // agree_pc takes the same value as agree_po only when it was empty
                            // before this save, so an existing value is kept.
                            if (obj2.ToString() == "")
                            {
                                this.sb.Append(", agree_pc = @agree_po");
                            }
                            this.sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                            cmdText = this.sb.ToString();
                        }
                        // Return path: the receive row carries the typed reason and status '2',
                        // and po_main gets status 2 without an approver column.
                        if (this.radNoPass.Checked)
                        {
                            this.sb.Remove(0, this.sb.Length);
                            this.sb.Append("INSERT INTO po_recieve_dept(ref_po_id_dept, ref_project_id, ref_budget_id, comment_recieve, date_recieve");
                            this.sb.Append(", name_recieve, status_recieve)");
                            this.sb.Append(" VALUES(@ref_po_id_dept, @ref_project_id, @ref_budget_id, @comment_recieve");
                            this.sb.Append(", @date_recieve, @name_recieve, '2')");
                            str = this.sb.ToString();
                            this.sb.Remove(0, this.sb.Length);
                            this.sb.Append("UPDATE po_main SET status_work_id = '2', cut_pc = @cut_pc, agree_po = @agree_po");
                            if (obj2.ToString() == "")
                            {
                                this.sb.Append(", agree_pc = @agree_po");
                            }
                            this.sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                            cmdText = this.sb.ToString();
                        }
                        // One command runs whichever receive INSERT was built above. Parameters
                        // for both shapes are added, and the pass SQL does not name
                        // @comment_recieve.
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = str;
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = this.conn.dbcon;
                        cmd.Transaction = this.tr;
                        cmd.Parameters.AddWithValue("@comment_recieve", this.txtProblem.Text);
                        cmd.Parameters.AddWithValue("@ref_po_id_dept", this.txtPoIdDept.Text);
                        cmd.Parameters.AddWithValue("@ref_project_id", this.txtProjectID.Text);
                        cmd.Parameters.AddWithValue("@ref_budget_id", this.BudgetID);
                        cmd.Parameters.AddWithValue("@date_recieve", this.mskDateRecieve.Text);
                        cmd.Parameters.AddWithValue("@name_recieve", this.id_login);
                        num = cmd.ExecuteNonQuery();
                        // Runs whichever po_main UPDATE was built; @approve_pc is added even
                        // though the return text does not use it.
                        SqlCommand command3 = new SqlCommand();
                        command3.CommandText = cmdText;
                        command3.CommandType = CommandType.Text;
                        command3.Connection = this.conn.dbcon;
                        command3.Transaction = this.tr;
                        command3.Parameters.AddWithValue("@cut_pc", this.id_login);
                        command3.Parameters.AddWithValue("@agree_po", this.AgreeID);
                        command3.Parameters.AddWithValue("@approve_pc", this.ApproveID);
                        command3.Parameters.AddWithValue("@po_id_dept", this.po_id_dept);
                        command3.Parameters.AddWithValue("@project_id", this.project_id);
                        num6 = command3.ExecuteNonQuery();
                        // The cutter row count is required only on the pass path, because num5
                        // stays 0 when returning.
                        if ((num <= 0) || ((this.radPass.Checked && (num5 <= 0)) || (num6 <= 0)))
                        {
                            this.tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            this.tr.Commit();
                            MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // The print dialog opens modally after the commit, so the change is
                            // already saved whatever happens there.
                            new frmPrintPoPage(this.txtProjectID.Text, this.po_id_dept, this.id_login, this.lblProject_act_id.Text).ShowDialog();
                            Data_arg2 args = new Data_arg2("1");
                            if (this.d != null)
                            {
                                // Subscribers are told before the form closes, while its fields
                                // are still intact.
                                this.d(this, args);
                            }
                            base.Close();
                        }
                    }
                    catch (Exception exception)
                    {
                        // After Commit or Rollback a SqlTransaction's Connection is null. This
                        // check rolls back only a still-open transaction and skips an error thrown
                        // after commit, such as one from the print dialog.
                        if (this.tr.Connection != null)
                        {
                            this.tr.Rollback();
                        }
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + exception.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the detail view for this request, using the request type read in ShowData.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            new frmDetailPo(this.po_id_dept, this.project_id, this.TypePoID).ShowDialog();
        }

        /// <summary>
        /// Opens boxDataPo with the codes "2", "3".
        /// </summary>
        private void btnParties_Click(object sender, EventArgs e)
        {
            new boxDataPo("2", "3", this.project_id, this.po_id_dept, this.lblProject_act_id.Text).ShowDialog();
        }

        /// <summary>
        /// Opens boxDataPo with the codes "3", "4".
        /// </summary>
        private void btnSubParties_Click(object sender, EventArgs e)
        {
            new boxDataPo("3", "4", this.project_id, this.po_id_dept, this.lblProject_act_id.Text).ShowDialog();
        }

        /// <summary>
        /// Closes and reopens the shared connection so every later query starts from an open one.
        /// </summary>
        private void frmCutFaculty2_Load(object sender, EventArgs e)
        {
            if (this.conn.dbcon.State == ConnectionState.Open)
            {
                this.conn.dbcon.Close();
            }
            this.conn.dbcon.Open();
            // Empty strings, not null, so the validation checks in btnCutter_Click compare against
            // "" as intended.
            this.BudgetID = "";
            this.AgreeID = "";
            this.ApproveID = "";
            this.ExpenID = "";
            this.TypePoID = "";
            this.ShowData();
        }

        /// <summary>
        /// Handler for the picker's DataUpdate, storing the agreeing person's name and id.
        /// </summary>
        private void getPage(object sender, Data_arg e)
        {
            this.lblAgreeName.Text = e.Name;
            this.AgreeID = e.ID1;
        }

        /// <summary>
        /// Handler for the approver picker; it stores the name and id the same way.
        /// </summary>
        private void getPage2(object sender, Data_arg e)
        {
            this.lblApproveName.Text = e.Name;
            this.ApproveID = e.ID1;
        }

        /// <summary>
        /// Runs a statement on the given connection with no parameters or transaction and discards
        /// the row count.
        /// </summary>
        private void manage_data(string sql, SqlConnection conn)
        {
            new SqlCommand(sql, conn).ExecuteNonQuery();
        }

        /// <summary>
        /// Fills a new table from a parameterized query on the shared connection. The command is
        /// disposed after Fill, and an empty result gives a table with zero rows rather than null.
        /// </summary>
        private DataTable LoadTable(string sql, params SqlParameter[] parameters)
        {
            DataTable table = new DataTable();
            using (SqlCommand command = new SqlCommand(sql, this.conn.dbcon))
            {
                command.Parameters.AddRange(parameters);
                new SqlDataAdapter(command).Fill(table);
            }
            return table;
        }

        /// <summary>
        /// Enter in the cutter date moves focus to the agree button.
        /// </summary>
        private void mskDateCutter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnAgree.Focus();
            }
        }

        /// <summary>
        /// The first close request is cancelled and starts the fade-out. timer2 later sets ToClose
        /// and calls Close again, which then goes through.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!this.ToClose)
            {
                e.Cancel = true;
                this.timer2.Enabled = true;
            }
        }

        /// <summary>
        /// Return path: disables the pass-only inputs and enables the reason box.
        /// </summary>
        private void radNoPass_Click(object sender, EventArgs e)
        {
            this.mskDateCutter.Enabled = false;
            this.txtProblem.Enabled = true;
            this.btnAgree.Enabled = false;
            this.btnApprove.Enabled = false;
            this.txtProblem.Focus();
        }

        /// <summary>
        /// Pass path: enables the cutter date and both pickers and copies the receive date into the
        /// cutter date as a default.
        /// </summary>
        private void radPass_Click(object sender, EventArgs e)
        {
            this.mskDateCutter.Enabled = true;
            this.btnAgree.Enabled = true;
            this.btnApprove.Enabled = true;
            this.mskDateCutter.Text = this.mskDateRecieve.Text;
            this.mskDateCutter.Focus();
            this.txtProblem.Enabled = false;
        }

        /// <summary>
        /// Opens the person picker modally, passing "Person", with the selection sent to getPage.
        /// </summary>
        private void ShowBoxData(string ID)
        {
            BoxData1 data = new BoxData1(ID);
            data.DataUpdate += new BoxData1.DataLoad(this.getPage);
            data.ShowDialog();
        }

        /// <summary>
        /// Same picker with the selection sent to getPage2; focus then moves to the save button.
        /// </summary>
        private void ShowBoxData2(string ID)
        {
            BoxData1 data = new BoxData1(ID);
            data.DataUpdate += new BoxData1.DataLoad(this.getPage2);
            data.ShowDialog();
            this.btnCutter.Focus();
        }

        /// <summary>
        /// Fills the three read-only panels from the project, activity and request lookups. It also
        /// keeps BudgetID, TypePoID and ExpenID, which the save and detail view use later.
        /// </summary>
        private void ShowData()
        {
            MyClass.SelectProjectById byId = new MyClass.SelectProjectById(this.project_id);
            this.txtProjectID.Text = byId.ProjectID;
            this.lblBudgetName.Text = byId.BudgetSname;
            this.BudgetID = byId.BudgetID;
            this.lblProjectName.Text = byId.ProjectName;
            this.lblDept.Text = byId.Department;
            this.lblPlan.Text = byId.PlanName;
            this.lblProduct.Text = byId.ProductName;
            this.lblMwork.Text = byId.MworkName;
            this.lblActivity.Text = byId.ActivityName;
            // Money is shown with grouping and two decimals, so 1234567.5 displays as
            // "1,234,567.50"; btnCutter_Click parses this text back.
            this.lblMoneyProject.Text = byId.MoneyProject.ToString("#,##0.00");
            MyClass.SelectProjectActivities activities = new MyClass.SelectProjectActivities(this.gProjectActId);
            this.lblProject_act_id.Text = activities.ProjectActID;
            this.lblProject_act_name.Text = activities.ProjectActName;
            MyClass.SelectPoById byId2 = new MyClass.SelectPoById(this.project_id, this.po_id_dept);
            this.txtPoIdDept.Text = byId2.PoIdDept;
            this.lbl_date_po.Text = byId2.PoDate;
            this.lbl_own.Text = byId2.OwnName;
            this.lbl_type_po.Text = byId2.TypePoDetail;
            this.TypePoID = byId2.TypePoId;
            this.lbl_book.Text = byId2.BookId;
            this.lbl_money_po.Text = byId2.MoneyPo.ToString("#,##0.00");
            this.lbl_po_object.Text = byId2.PoObject;
            this.lblExpen.Text = byId2.ExpenditureName;
            this.ExpenID = byId2.ExpenditureId;
            this.lblNameCutter.Text = this.user_login;
            MyClass.CurrentDate date = new MyClass.CurrentDate();
            this.mskDateRecieve.Text = date.ShortDate;
            // An agreeing person already stored on the request wins. Otherwise the first type '1'
            // entry for this department is used, and with no entry the field stays empty and must
            // be picked.
            if (byId2.AgreePo != "")
            {
                this.AgreeID = byId2.AgreePo;
                this.lblAgreeName.Text = byId2.AgreePoName;
            }
            else
            {
                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("SELECT tb_agree_approve.citizen_id, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS tname");
                this.sb.Append(" FROM tb_agree_approve INNER JOIN tb_person ON tb_agree_approve.citizen_id = tb_person.CITIZEN_ID LEFT OUTER JOIN");
                this.sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                this.sb.Append(" WHERE (tb_agree_approve.type_person = '1') AND (tb_agree_approve.dept_id = @dept_id)");
                DataTable table = new DataTable();
                table = this.LoadTable(this.sb.ToString(), new SqlParameter("@dept_id", this.depart_id));
                if (table.Rows.Count > 0)
                {
                    this.AgreeID = table.Rows[0]["citizen_id"].ToString();
                    this.lblAgreeName.Text = table.Rows[0]["tname"].ToString();
                }
            }
            // The approver is resolved the same way, using the department's type '2' entries.
            if (byId2.ApprovePc != "")
            {
                this.ApproveID = byId2.ApprovePc;
                this.lblApproveName.Text = byId2.ApprovePcName;
            }
            else
            {
                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("SELECT tb_agree_approve.citizen_id, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS tname");
                this.sb.Append(" FROM tb_agree_approve INNER JOIN tb_person ON tb_agree_approve.citizen_id = tb_person.CITIZEN_ID LEFT OUTER JOIN");
                this.sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                this.sb.Append(" WHERE (tb_agree_approve.type_person = '2') AND (tb_agree_approve.dept_id = @dept_id)");
                DataTable table2 = new DataTable();
                table2 = this.LoadTable(this.sb.ToString(), new SqlParameter("@dept_id", this.depart_id));
                if (table2.Rows.Count > 0)
                {
                    this.ApproveID = table2.Rows[0]["citizen_id"].ToString();
                    this.lblApproveName.Text = table2.Rows[0]["tname"].ToString();
                }
            }
        }

        /// <summary>
        /// Fade-in: each tick adds 0.1 to the starting 0.5 and stops the timer once full opacity is
        /// reached.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Opacity += 0.1;
            if (this.Opacity >= 1.0)
            {
                this.timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Fade-out: each tick takes 0.3 off the opacity. When it reads zero, the timer sets
        /// ToClose so the second Close is not cancelled again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            this.Opacity -= 0.3;
            if (this.Opacity == 0.0)
            {
                this.ToClose = true;
                this.timer2.Enabled = false;
                base.Close();
            }
        }

        /// <summary>
        /// Signature of the DataUpdate event; the argument carries a code string, "1" on a
        /// successful save.
        /// </summary>
        public delegate void DataLoad(object sender, Data_arg2 e);
    }
}
