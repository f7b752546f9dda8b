/*
 * Builds and shows a printable budget-deduction report for one disbursement set (po_id_dept)
 * within a project and project activity. The constructor receives the set, project and activity
 * ids and builds the fixed-plus-dynamic report table through CreateDT. Load fills the department
 * combos and, when ids were passed in, calls ShowData. ShowData reads the matching po_main rows
 * and runs several follow-up queries through SelectPoTable, turning each row into three report
 * rows: allocated, drawn and remaining, per expenditure group. Users can also pick another set
 * from a searchable pop-up grid (pnPo), whose double-click feeds ShowData the same way.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// The report table dtMain, the expenditure-group list dtGExpen and the query builder sb are
    /// form-level state shared by CreateDT and ShowData.
    /// </summary>
    public class frmPrintPoPage : Form
    {

        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Used once, in CreateDT, to load the expenditure-group list.
        /// </summary>
        private MyClass.manageData mData = new MyClass.manageData();
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Built once with a fixed column layout in CreateDT; ShowData only clears and refills its
        /// rows, and then hands it to the Crystal report as its data source.
        /// </summary>
        private System.Data.DataTable dtMain = new System.Data.DataTable();
        /// <summary>
        /// A single builder reused for every query in the form; each query starts with sb.Remove(0,
        /// sb.Length) so earlier SQL text does not leak into the next one.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Holds the connection for the main reader in ShowData; SelectPoTable opens its own
        /// connections instead.
        /// </summary>
        private db_connect conn1;

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPoIdDept1;
        private System.Windows.Forms.Button btnOK2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cboDept;
        private System.Windows.Forms.ComboBox cboSubDept;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Button btnShowPnPo;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel pnPo;
        private YearControl cboYear;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSearchPo;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnClosePn;
        private System.Windows.Forms.DataGridView dgPo;
        /// <summary>
        /// The current set id, project id, login id and activity id. They start from the
        /// constructor arguments, and dgPo_CellDoubleClick overwrites the set, project and activity
        /// ids when another set is picked.
        /// </summary>
        private string PoIdDept;
        private string ProjectID;
        /// <summary>
        /// Rows of ref_group_expenditure in id order; row k of this table matches dtMain column 16
        /// + k, and ShowData depends on that.
        /// </summary>
        private System.Data.DataTable dtGExpen;
        private string id_login;
        private string ProjectActID;

        /// <summary>
        /// The ids may be empty; Load only renders the report when both the project id and the set
        /// id are non-empty.
        /// </summary>
        public frmPrintPoPage(string sproject_id, string spo_id_dept, string sid_login,string sprojecAct_id)
        {


            InitializeComponent();

            this.PoIdDept = spo_id_dept;
            this.ProjectID = sproject_id;
            this.ProjectActID = sprojecAct_id;
            this.id_login = sid_login;
            // Must run before Load, because ShowData fills dtMain by column name and by column
            // index.
            CreateDT();
        }

        //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls. The department and activity combos, txtPoIdDept1 and btnOK2 at the
        /// bottom are created with Visible false. pnPo is the hidden pick-a-set pop-up that holds
        /// the year selector, the keyword box and the dgPo grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintPoPage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPoIdDept1 = new System.Windows.Forms.TextBox();
            this.btnOK2 = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboDept = new System.Windows.Forms.ComboBox();
            this.cboSubDept = new System.Windows.Forms.ComboBox();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.btnShowPnPo = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.pnPo = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearchPo = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnClosePn = new System.Windows.Forms.Button();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.cboYear = new YearControl();
            this.pnPo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 684);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "หน่วยงานหลัก";
            this.label1.Visible = false;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(12, 44);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(984, 625);
            this.crystalReportViewer1.TabIndex = 2;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(703, 684);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "รหัสชุดเบิก";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(367, 684);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "หน่วยงานย่อย";
            this.label3.Visible = false;
            // 
            // txtPoIdDept1
            // 
            this.txtPoIdDept1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPoIdDept1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtPoIdDept1.Location = new System.Drawing.Point(761, 681);
            this.txtPoIdDept1.Name = "txtPoIdDept1";
            this.txtPoIdDept1.Size = new System.Drawing.Size(69, 20);
            this.txtPoIdDept1.TabIndex = 179;
            this.txtPoIdDept1.Visible = false;
            this.txtPoIdDept1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPoIdDept_KeyDown);
            // 
            // btnOK2
            // 
            this.btnOK2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK2.Image = ((System.Drawing.Image)(resources.GetObject("btnOK2.Image")));
            this.btnOK2.Location = new System.Drawing.Point(833, 679);
            this.btnOK2.Name = "btnOK2";
            this.btnOK2.Size = new System.Drawing.Size(56, 23);
            this.btnOK2.TabIndex = 180;
            this.btnOK2.Text = "ตกลง";
            this.btnOK2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK2.UseVisualStyleBackColor = true;
            this.btnOK2.Visible = false;
            this.btnOK2.Click += new System.EventHandler(this.btnOK2_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(914, 675);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 30);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboDept
            // 
            this.cboDept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDept.DropDownWidth = 224;
            this.cboDept.FormattingEnabled = true;
            this.cboDept.Location = new System.Drawing.Point(102, 681);
            this.cboDept.MaxDropDownItems = 20;
            this.cboDept.Name = "cboDept";
            this.cboDept.Size = new System.Drawing.Size(239, 21);
            this.cboDept.TabIndex = 182;
            this.cboDept.Visible = false;
            this.cboDept.SelectedIndexChanged += new System.EventHandler(this.cboDept_SelectedIndexChanged);
            // 
            // cboSubDept
            // 
            this.cboSubDept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboSubDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubDept.DropDownWidth = 300;
            this.cboSubDept.FormattingEnabled = true;
            this.cboSubDept.Location = new System.Drawing.Point(446, 681);
            this.cboSubDept.MaxDropDownItems = 20;
            this.cboSubDept.Name = "cboSubDept";
            this.cboSubDept.Size = new System.Drawing.Size(251, 21);
            this.cboSubDept.TabIndex = 183;
            this.cboSubDept.Visible = false;
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(80, 13);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(108, 20);
            this.txtPoIdDept.TabIndex = 0;
            // 
            // btnShowPnPo
            // 
            this.btnShowPnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowPnPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnShowPnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPnPo.Image")));
            this.btnShowPnPo.Location = new System.Drawing.Point(190, 11);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new System.Drawing.Size(28, 23);
            this.btnShowPnPo.TabIndex = 1;
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Click += new System.EventHandler(this.btnShowPnPo_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label42.Location = new System.Drawing.Point(15, 16);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 13);
            this.label42.TabIndex = 186;
            this.label42.Text = "รหัสชุดเบิก";
            // 
            // pnPo
            // 
            this.pnPo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnPo.BackColor = System.Drawing.SystemColors.Control;
            this.pnPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPo.Controls.Add(this.cboYear);
            this.pnPo.Controls.Add(this.label4);
            this.pnPo.Controls.Add(this.btnSearchPo);
            this.pnPo.Controls.Add(this.label36);
            this.pnPo.Controls.Add(this.txtKeyword);
            this.pnPo.Controls.Add(this.btnClosePn);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.Location = new System.Drawing.Point(498, 11);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new System.Drawing.Size(488, 271);
            this.pnPo.TabIndex = 187;
            this.pnPo.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(10, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 44;
            this.label4.Text = "ปีงบประมาณ";
            // 
            // btnSearchPo
            // 
            this.btnSearchPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchPo.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchPo.Image")));
            this.btnSearchPo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchPo.Location = new System.Drawing.Point(422, 5);
            this.btnSearchPo.Name = "btnSearchPo";
            this.btnSearchPo.Size = new System.Drawing.Size(60, 23);
            this.btnSearchPo.TabIndex = 5;
            this.btnSearchPo.Text = "ค้นหา";
            this.btnSearchPo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchPo.UseVisualStyleBackColor = true;
            this.btnSearchPo.Click += new System.EventHandler(this.btnSearchPo_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(144, 9);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(105, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword.Location = new System.Drawing.Point(252, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(164, 21);
            this.txtKeyword.TabIndex = 4;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnClosePn
            // 
            this.btnClosePn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePn.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePn.Image")));
            this.btnClosePn.Location = new System.Drawing.Point(457, 243);
            this.btnClosePn.Name = "btnClosePn";
            this.btnClosePn.Size = new System.Drawing.Size(25, 23);
            this.btnClosePn.TabIndex = 6;
            this.btnClosePn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClosePn.UseVisualStyleBackColor = true;
            this.btnClosePn.Click += new System.EventHandler(this.btnClosePn_Click);
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPo.Location = new System.Drawing.Point(3, 31);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(479, 210);
            this.dgPo.TabIndex = 9;
            this.dgPo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            // 
            // cboYear
            // 
            this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(76, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 3;
            // 
            // frmPrintPoPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.pnPo);
            this.Controls.Add(this.txtPoIdDept);
            this.Controls.Add(this.btnShowPnPo);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.cboSubDept);
            this.Controls.Add(this.cboDept);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK2);
            this.Controls.Add(this.txtPoIdDept1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPrintPoPage";
            this.Text = "พิมพ์ใบตัดยอดงบประมาณ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrintPoPage_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// QueryDept must run before QueryActivity, because QueryActivity reads
        /// cboDept.SelectedValue.
        /// </summary>
        private void frmPrintPoPage_Load(object sender, System.EventArgs e)
        {
            QueryDept();
            QueryActivity();
            // An empty string in either id skips the initial report, and the form then waits for
            // the user to pick a set from pnPo.
            if (ProjectID != "" && PoIdDept != "")
            {
                txtPoIdDept.Text = PoIdDept;
                ShowData(PoIdDept, ProjectID, ProjectActID);
            }
        }

        /// <summary>
        /// ValueMember and DisplayMember are set before DataSource, so SelectedValue yields dept_id
        /// as soon as binding selects the first row.
        /// </summary>
        private void QueryDept()
        {
            MyClass.QueryDept mQ = new MyClass.QueryDept();
            DataTable dt = new DataTable();
            dt = mQ.QueryDeptAll();

            cboDept.ValueMember = "dept_id";
            cboDept.DisplayMember = "department";
            // Binding the data can raise SelectedIndexChanged, which reloads the activity combo
            // through QueryActivity.
            cboDept.DataSource = dt;
        }

        /// <summary>
        /// Fills cboSubDept with the activities of the selected department, using activity_id as
        /// the value. It needs cboDept to have a selection: with no department rows, SelectedValue
        /// is null and ToString throws.
        /// </summary>
        private void QueryActivity()
        {
            MyClass.QuerySubDept mQ = new MyClass.QuerySubDept();
            DataTable dt = new DataTable();
            dt = mQ.QuerySubDeptByDept(cboDept.SelectedValue.ToString());
            cboSubDept.ValueMember = "activity_id";
            cboSubDept.DisplayMember = "activity_name";
            cboSubDept.DataSource = dt;
        }

        /// <summary>
        /// Keeps the activity list in step with the chosen department.
        /// </summary>
        private void cboDept_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            QueryActivity();
        }

        /// <summary>
        /// Defines the dtMain columns in a fixed order. Columns 0 to 15 (po_id_dept through
        /// "รายการ") are fixed, then one string column per expenditure group, then the trailing
        /// fixed columns. ShowData writes group amounts by index 16 + k, so inserting a column
        /// before "รายการ" would shift every group amount into the wrong column.
        /// </summary>
        private void CreateDT()
        {
            dtMain.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dtMain.Columns.Add(new DataColumn("department", typeof(string)));
            dtMain.Columns.Add(new DataColumn("project_id", typeof(string)));
            dtMain.Columns.Add(new DataColumn("project_name", typeof(string)));
            dtMain.Columns.Add(new DataColumn("expenditure_name", typeof(string)));
            dtMain.Columns.Add(new DataColumn("money_po", typeof(double)));
            dtMain.Columns.Add(new DataColumn("budget_sname", typeof(string)));
            dtMain.Columns.Add(new DataColumn("statusName", typeof(string)));
            dtMain.Columns.Add(new DataColumn("projectMoney", typeof(double)));
            dtMain.Columns.Add(new DataColumn("เบิกแล้ว", typeof(double)));
            dtMain.Columns.Add(new DataColumn("คงเหลือ", typeof(double)));
            dtMain.Columns.Add(new DataColumn("cutName", typeof(string)));
            dtMain.Columns.Add(new DataColumn("tel", typeof(string)));
            dtMain.Columns.Add(new DataColumn("จำนวนรายละเอียด", typeof(string)));
            dtMain.Columns.Add(new DataColumn("หลักผู้ขาย", typeof(string)));
            // Column index 15. It is the last fixed column before the per-group columns start at
            // index 16.
            dtMain.Columns.Add(new DataColumn("รายการ", typeof(string)));

            // The per-group columns are named after name_group_expenditure and follow
            // id_group_expenditure order. Two groups sharing a name, or a group whose name matches
            // an existing column, make DataColumnCollection.Add throw DuplicateNameException.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT id_group_expenditure, name_group_expenditure FROM ref_group_expenditure ORDER BY id_group_expenditure");
            dtGExpen = new DataTable();
            dtGExpen = mData.SelectByDataTable(sb.ToString());
            for (int i = 0; i < dtGExpen.Rows.Count; i++)
            {
                this.dtMain.Columns.Add(new DataColumn(dtGExpen.Rows[i]["name_group_expenditure"].ToString(), typeof(string)));
            }
            // Added right after the group columns and holds the row total: the group amounts plus
            // the amount in the "ค่าสาธารณูปโภค" column.
            dtMain.Columns.Add("รวม", typeof(string));
            dtMain.Columns.Add(new DataColumn("วันที่พิมพ์", typeof(string)));
            dtMain.Columns.Add(new DataColumn("budget_id", typeof(string)));
            dtMain.Columns.Add(new DataColumn("expenditure_id", typeof(string)));
            dtMain.Columns.Add(new DataColumn("id_group_expenditure", typeof(string)));
            dtMain.Columns.Add(new DataColumn("name_group_expenditure", typeof(string)));
            dtMain.Columns.Add(new DataColumn("no2", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ผู้ยืมเงิน", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ค่าสาธารณูปโภค", typeof(string)));
            dtMain.Columns.Add(new DataColumn("หักค่าปรับ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("วันที่ยืม", typeof(string)));
            dtMain.Columns.Add(new DataColumn("plan_name", typeof(string)));
            dtMain.Columns.Add(new DataColumn("product_name", typeof(string)));
            dtMain.Columns.Add(new DataColumn("project_eGP", typeof(string)));
            dtMain.Columns.Add(new DataColumn("contract_eGP", typeof(string)));
            dtMain.Columns.Add(new DataColumn("po_eGP", typeof(string)));
            dtMain.Columns.Add(new DataColumn("name_current", typeof(string)));
            dtMain.Columns.Add(new DataColumn("name_own_cut", typeof(string)));
            dtMain.Columns.Add(new DataColumn("หน่วยนับ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Entry point for the bottom search bar. An empty set id shows a warning. Otherwise it
        /// passes the typed id, the selected activity combo value as the project id argument, and
        /// the current ProjectActID.
        /// </summary>
        private void btnOK2_Click(object sender, System.EventArgs e)
        {
           
            // cboSubDept.SelectedValue is read only on this non-empty path, so a blank entry never
            // touches the combo.
            if (txtPoIdDept1.Text == "")
            {
                MessageBox.Show("กรุณากรอกรหัสชุดเบิกที่ค้นหา", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
                ShowData(txtPoIdDept1.Text, cboSubDept.SelectedValue.ToString(), ProjectActID);
        }

        /// <summary>
        /// Each po_main row the main query returns becomes three dtMain rows: "ยอดจัดสรร"
        /// (allocation per group), "เบิกแล้ว" (cumulative drawn per group up to this set) and
        /// "ยอดคงเหลือ" (allocation minus drawn). The table is then bound to one of two Crystal
        /// reports, chosen by the third character of project_id.
        /// </summary>
        private void ShowData(string po_id_dept, string project_id, string projectAct_id)
        {
            this.Cursor = Cursors.WaitCursor;
            // Clears rows only. The column layout from CreateDT stays, so repeated calls reuse the
            // same schema.
            dtMain.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT po_main.po_id_dept,department, po_main.project_id, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, ref_budget.budget_sname,");
            // statusName is derived in SQL: status_work_id '0' gets the first text and any other
            // value gets the second. A NULL status matches neither branch and yields NULL.
            sb.Append(" CASE WHEN po_main.status_work_id = '0' THEN 'ยังไม่ผ่านการตัดยอดในระบบบริหารงบประมาณ' WHEN po_main.status_work_id NOT IN ('0')");
            sb.Append(" THEN 'ตัดยอดผ่านระบบบริหารงบประมาณเรียบร้อยแล้ว' END AS statusName, project_main.money AS projectMoney,");
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS cutName");
            sb.Append(", po_main.po_date, tb_tel2.tel, po_main.type_po_id, tb_parties.parties_name");
            sb.Append(", po_main.ref_budget, po_main.expenditure_id, ref_group_expenditure.id_group_expenditure, ref_group_expenditure.name_group_expenditure");
            sb.Append(", po_main.no2,tb_borrow.date_borrow, preBorrow.PREFIX_NAME + '' + pBorrow.T_NAME + ' ' + pBorrow.T_SURNAME AS BorrowName");
            sb.Append(", CASE WHEN po_main.cut_money IS NULL THEN '0.00' ELSE cut_money END AS cut_money");
            sb.Append(", ref_plan.plan_name,ref_product.product_name,po_main.project_eGP,po_main.contract_eGP,po_main.po_eGP,tb_po_current.name_current");
            sb.Append(", V_Cut_budget.PREFIX_NAME+''+ V_Cut_budget.T_NAME+' '+ V_Cut_budget.T_SURNAME AS CutOwn,po_main.unit_name");
            sb.Append(", po_main.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(", tb_type_po_research.ref_id_type_po_res");
            sb.Append(" FROM ref_plan RIGHT OUTER JOIN");
            sb.Append(" po_main INNER JOIN");
            sb.Append(" ref_dept ON po_main.dept_id = ref_dept.dept_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" ref_group_expenditure ON ref_expenditure.group_expenditrue_id = ref_group_expenditure.id_group_expenditure LEFT OUTER JOIN");
            sb.Append(" ref_product ON project_main.product_id = ref_product.product_id AND project_main.yr_id = ref_product.yr_id ON ref_plan.yr_id = project_main.yr_id AND ");
            sb.Append(" ref_plan.plan_id = project_main.plan_id LEFT OUTER JOIN");
            sb.Append(" tb_person INNER JOIN");
            sb.Append(" po_cutter_faculty ON tb_person.CITIZEN_ID = po_cutter_faculty.name_cutter ON po_main.po_id_dept = po_cutter_faculty.po_id_dept AND ");
            sb.Append(" po_main.project_id = po_cutter_faculty.ref_project_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID LEFT OUTER JOIN");
            sb.Append(" tb_tel2 ON po_cutter_faculty.name_cutter = tb_tel2.citizen_id LEFT OUTER JOIN");
            sb.Append(" po_parties ON po_main.project_id = po_parties.ref_project_id AND po_main.po_id_dept = po_parties.po_id_dept LEFT OUTER JOIN");
            sb.Append(" tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id LEFT OUTER JOIN");
            sb.Append(" tb_borrow ON po_main.no2 = tb_borrow.no2 LEFT OUTER JOIN");
            sb.Append(" tb_person AS pBorrow ON tb_borrow.borrow_id = pBorrow.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix AS preBorrow ON pBorrow.PREFIX_ID = preBorrow.PREFIX_ID");
            sb.Append(" LEFT OUTER JOIN tb_po_current ON po_main.po_id_dept = tb_po_current.ref_po_id_dept AND po_main.project_id = tb_po_current.ref_project_id ");
            sb.Append(" LEFT OUTER JOIN V_Cut_budget ON project_main.budget_id = V_Cut_budget.ref_budget_id AND project_main.dapartment_id = V_Cut_budget.ref_dept_id");
            sb.Append(" LEFT OUTER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" LEFT OUTER JOIN tb_type_po_research ON po_main.project_id = tb_type_po_research.ref_project_id AND po_main.po_id_dept = tb_type_po_research.ref_po_id_dept");
            
            // SQL's AND binds tighter than OR, so this selects rows matching all three of set,
            // project and activity, plus any row whose barcode_id1 equals the set id, whatever its
            // project or activity.
            sb.Append(" WHERE (po_main.po_id_dept = @po_id_dept)");
            sb.Append(" AND po_main.project_id = @project_id");
            sb.Append(" AND po_main.project_activities_id = @project_activities_id");
            sb.Append(" OR po_main.barcode_id1 = @po_id_dept");

            // The reader stays open on conn1 for the whole loop. Every follow-up query goes
            // through SelectPoTable on a separate connection, because one SqlConnection cannot run
            // a second command while a reader is open on it unless MARS is enabled.
            conn1 = new db_connect();
            conn1.dbcon.Open();
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn1.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", po_id_dept ?? "");
            cmd.Parameters.AddWithValue("@project_id", project_id ?? "");
            cmd.Parameters.AddWithValue("@project_activities_id", projectAct_id ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            // This local hides the ProjectID field: it takes each row's project_id for the
            // follow-up queries and leaves the field unchanged.
            string ProjectID = "";
            while (dr.Read())
            {
                DataRow myDr = dtMain.NewRow();
                string ipo_id_dept = dr["po_id_dept"].ToString();
                // Turns the set id into a sortable number by stripping slashes, e.g. "123/45"
                // becomes 12345. The later queries apply the same REPLACE/CONVERT in SQL so they
                // can count sets numbered up to this one. An id that is non-numeric once the
                // slashes are gone makes Convert.ToInt32 throw.
                int numpodept = Convert.ToInt32(ipo_id_dept.Replace("/", ""));
                myDr["po_id_dept"] = ipo_id_dept;
                myDr["department"] = dr["department"].ToString();
                ProjectID = dr["project_id"].ToString();
                myDr["project_id"] = ProjectID;
                myDr["project_name"] = dr["project_name"].ToString();
                myDr["expenditure_name"] = dr["expenditure_name"].ToString();
                double moneypo = Convert.ToDouble(dr["money_po"].ToString());
                myDr["money_po"] = moneypo;
                myDr["budget_sname"] = dr["budget_sname"].ToString();
                myDr["statusName"] = dr["statusName"].ToString();
                myDr["projectMoney"] = Convert.ToDouble(dr["projectMoney"].ToString());
                myDr["เบิกแล้ว"] = 0;
                // Sums money_po for this project and activity over every set numbered up to and
                // including this one, plus sets with no id. Rebuilding sb here is harmless to the
                // open reader, because its command text was fixed when it executed.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT SUM(money_po) AS money1 FROM po_main");
                sb.Append(" WHERE project_id = @project_id"
                    + " AND project_activities_id = @project_activities_id");
                sb.Append(" AND CONVERT(int, REPLACE(po_id_dept, '/', '')) <= " + numpodept + "");
                sb.Append(" OR project_id = @project_id"
                    + " AND project_activities_id = @project_activities_id");
                sb.Append(" AND po_id_dept IS NULL");
                DataTable dtt = new DataTable();
                dtt = SelectPoTable(sb.ToString(), dr["project_id"].ToString(), ipo_id_dept, projectAct_id);
                double totalproject = Convert.ToDouble(dr["projectMoney"].ToString());
                double totalpo = 0;
                double koNAwa = 0;
                // SUM returns one row even when nothing matches. Subtracting this set's amount
                // gives what was drawn before it. Example: project money 100,000, sum 30,000, this
                // set 5,000 gives drawn 25,000 and remaining 100,000 − 25,000 − 5,000 = 70,000.
                if (dtt.Rows.Count > 0)
                {
                    totalpo = Convert.ToDouble(dtt.Rows[0][0].ToString()) - moneypo;
                    myDr["เบิกแล้ว"] = totalpo;
                    koNAwa = totalproject - totalpo - moneypo;
                }
                myDr["คงเหลือ"] = koNAwa;
                myDr["cutName"] = dr["cutName"].ToString();
                myDr["tel"] = dr["tel"].ToString();
                myDr["หักค่าปรับ"] = Convert.ToDouble(dr["cut_money"].ToString());

                // Chooses where "จำนวนรายละเอียด" (the detail count) comes from, based on
                // type_po_id. Most branches count rows in a type-specific table filtered by
                // project, set and activity. The column is left empty when the count is "0".
                if (dr["type_po_id"].ToString() == "01")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT number_product FROM po_main");
                    sb.Append(" WHERE project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    sb.Append(" AND project_activities_id = @project_activities_id");
                    DataTable dtt1 = new DataTable();
                    // Unlike the other branches, this one passes the row's own
                    // project_activities_id rather than the ProjectActID field.
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, dr["project_activities_id"].ToString());
                    if (dtt1.Rows[0][0].ToString() != "0")
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                    }
                }
                else if (dr["type_po_id"].ToString() == "02" || dr["type_po_id"].ToString() == "04"
                    || dr["type_po_id"].ToString() == "05" || dr["type_po_id"].ToString() == "11")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT COUNT(ref_project_id) FROM V_Count_compensation");
                    sb.Append(" WHERE ref_project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    sb.Append(" AND project_activities_id = @project_activities_id");
                    DataTable dtt1 = new DataTable();
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                    if (dtt1.Rows[0][0].ToString() != "0")
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                    }
                }
                else if (dr["type_po_id"].ToString() == "03")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT COUNT(ref_project_id) FROM jorney_crown");
                    sb.Append(" WHERE ref_project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    sb.Append(" AND project_activities_id = @project_activities_id");
                    DataTable dtt1 = new DataTable();
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                    if (dtt1.Rows[0][0].ToString() != "0")
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                    }
                }
                else if (dr["type_po_id"].ToString() == "07")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT COUNT(ref_project_id) FROM tb_textPo");
                    sb.Append(" WHERE ref_project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    sb.Append(" AND project_activities_id = @project_activities_id");
                    DataTable dtt1 = new DataTable();
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                    if (dtt1.Rows[0][0].ToString() != "0")
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                    }
                }
                else if (dr["type_po_id"].ToString() == "08")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT COUNT(ref_project_id) FROM public_utility");
                    sb.Append(" WHERE ref_project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    sb.Append(" AND project_activities_id = @project_activities_id");
                    DataTable dtt1 = new DataTable();
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                    if (dtt1.Rows[0][0].ToString() != "0")
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                    }
                }
                else if (dr["type_po_id"].ToString() == "09")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT COUNT(ref_project_id) FROM magazine_detail");
                    sb.Append(" WHERE ref_project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    sb.Append(" AND project_activities_id = @project_activities_id");
                    DataTable dtt1 = new DataTable();
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                    if (dtt1.Rows[0][0].ToString() != "0")
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                    }
                }
                else if (dr["type_po_id"].ToString() == "10")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT COUNT(ref_project_id) FROM supportsnru_detail");
                    sb.Append(" WHERE ref_project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    sb.Append(" AND project_activities_id = @project_activities_id");
                    DataTable dtt1 = new DataTable();
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                    if (dtt1.Rows[0][0].ToString() != "0")
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                    }
                }
                else if (dr["type_po_id"].ToString() == "12")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT list FROM instant_po");
                    sb.Append(" WHERE ref_project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    sb.Append(" AND project_activities_id = @project_activities_id");
                    DataTable dtt1 = new DataTable();
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                    // Type "12" copies the text of the list column instead of a count, and guards
                    // on Rows.Count because a plain SELECT can return no rows, unlike COUNT.
                    if(dtt1.Rows.Count > 0)
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0]["list"].ToString();
                    }
                }
                else if (dr["type_po_id"].ToString() == "06" && dr["ref_id_type_po_res"].ToString() == "")
                {
                    // Type "06" with no research type falls back to the same compensation-view
                    // count as types 02, 04, 05 and 11.
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT COUNT(ref_project_id) FROM V_Count_compensation");
                    sb.Append(" WHERE ref_project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    sb.Append(" AND project_activities_id = @project_activities_id");
                    DataTable dtt1 = new DataTable();
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                    if (dtt1.Rows[0][0].ToString() != "0")
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                    }
                }
                else if (dr["type_po_id"].ToString() == "18")
                {
                    // Types "18" and "21" filter only on project and set. The activity id is still
                    // bound as a parameter, but this SQL does not reference it.
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT COUNT(project_id) FROM tb_detail_fund");
                    sb.Append(" WHERE project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    DataTable dtt1 = new DataTable();
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                    if (dtt1.Rows[0][0].ToString() != "0")
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                    }
                }
                else if (dr["type_po_id"].ToString() == "21")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append(" SELECT COUNT(ref_project_id) FROM tb_detail_pledge");
                    sb.Append(" WHERE ref_project_id = @project_id");
                    sb.Append(" AND ref_po_id_dept = @po_id_dept");
                    DataTable dtt1 = new DataTable();
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                    if (dtt1.Rows[0][0].ToString() != "0")
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                    }
                }
                else if (dr["type_po_id"].ToString() == "06" && dr["ref_id_type_po_res"].ToString() != "")
                {
                    // Type "06" with a research type: "01" counts tb_detail_po_res by project and
                    // set, and any other value uses the compensation-view count.
                    if (dr["ref_id_type_po_res"].ToString() == "01")
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT COUNT(ref_project_id) FROM tb_detail_po_res");
                        sb.Append(" WHERE ref_project_id = @project_id");
                        sb.Append(" AND ref_po_id_dept = @po_id_dept");
                        DataTable dtt1 = new DataTable();
                        dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                        if (dtt1.Rows[0][0].ToString() != "0")
                        {
                            myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                        }
                    }
                    else
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT COUNT(ref_project_id) FROM V_Count_compensation");
                        sb.Append(" WHERE ref_project_id = @project_id");
                        sb.Append(" AND po_id_dept = @po_id_dept");
                        sb.Append(" AND project_activities_id = @project_activities_id");
                        DataTable dtt1 = new DataTable();
                        dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                        if (dtt1.Rows[0][0].ToString() != "0")
                        {
                            myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                        }
                    }
                }
                else
                {
                    // Any type not matched above counts po_main rows for this project, set and
                    // activity.
                    sb.Remove(0, sb.Length);
                    sb.Append(" SELECT COUNT (project_id) FROM po_main");
                    sb.Append(" WHERE project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    sb.Append(" AND project_activities_id = @project_activities_id");
                    DataTable dtt1 = new DataTable();
                    dtt1 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                    if (dtt1.Rows[0][0].ToString() != "0")
                    {
                        myDr["จำนวนรายละเอียด"] = dtt1.Rows[0][0].ToString();
                    }
                }
                myDr["หลักผู้ขาย"] = dr["parties_name"].ToString();


                // Allocation row: sums project_detail_expenditure by group, excluding
                // expenditure_id '240', which is totalled separately below.
                myDr["รายการ"] = "ยอดจัดสรร";
                sb.Remove(0, sb.Length);
                sb.Append("SELECT ref_group_expenditure AS group_expenditure_id, SUM(money_expenditure) AS m1");
                sb.Append(" FROM project_detail_expenditure WHERE expenditure_id != '240'");
                sb.Append(" AND ref_project_id = @project_id");
                sb.Append(" AND project_activities_id = @project_activities_id");
                sb.Append(" GROUP BY ref_group_expenditure ORDER BY group_expenditure_id");
                DataTable dtProject = new DataTable();
                dtProject = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);
                double tmoney = 0;
                // Matches each query row to its position k in dtGExpen and writes it at column 16
                // + k. Groups with no allocation stay empty and add nothing to tmoney.
                for (int k = 0; k < this.dtGExpen.Rows.Count; k++)
                {
                    for (int j = 0; j < dtProject.Rows.Count; j++)
                    {
                        if (this.dtGExpen.Rows[k]["id_group_expenditure"].ToString() == dtProject.Rows[j]["group_expenditure_id"].ToString())
                        {
                            double t1 = Convert.ToDouble(dtProject.Rows[j]["m1"].ToString());
                            // Amounts are stored as formatted strings (e.g. 1234.5 becomes
                            // "1,234.50"), because the group columns are string-typed.
                            myDr[k + 16] = t1.ToString("#,##0.00");
                            tmoney += t1;
                        }
                    }
                }
                // Allocation for expenditure_id '240' alone goes into "ค่าสาธารณูปโภค" and into
                // the row total.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT SUM(money_expenditure) AS m1");
                sb.Append(" FROM project_detail_expenditure WHERE expenditure_id = '240'");
                sb.Append(" AND ref_project_id = @project_id");
                sb.Append(" AND project_activities_id = @project_activities_id");
                object m2 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID).Rows[0][0];
                double tpub2 = 0;
                // SUM over no rows yields DBNull, whose ToString is empty, so the amount then
                // stays 0.
                if (m2.ToString() != "")
                {
                    tpub2 = Convert.ToDouble(m2);
                }
                myDr["ค่าสาธารณูปโภค"] = tpub2.ToString("#,##0.00");
                tmoney += tpub2;

                // Row total = the allocated group amounts plus the '240' amount from the query
                // above.
                myDr["รวม"] = tmoney.ToString("#,##0.00");
                MyClass.CurrentDate cd = new MyClass.CurrentDate();
                // Only the allocation row gets the print timestamp, from MyClass.CurrentDate.
                myDr["วันที่พิมพ์"] = cd.LongDate + " " + cd.ShortTime;
                myDr["budget_id"] = dr["ref_budget"].ToString();
                myDr["expenditure_id"] = dr["expenditure_id"].ToString();
                myDr["id_group_expenditure"] = dr["id_group_expenditure"].ToString();
                myDr["name_group_expenditure"] = dr["name_group_expenditure"].ToString();
                myDr["no2"] = dr["no2"].ToString();
                myDr["ผู้ยืมเงิน"] = dr["BorrowName"].ToString();
                myDr["วันที่ยืม"] = dr["date_borrow"].ToString();
                myDr["plan_name"] = dr["plan_name"].ToString();
                myDr["product_name"] = dr["product_name"].ToString();
                myDr["project_eGP"] = dr["project_eGP"].ToString();
                myDr["contract_eGP"] = dr["contract_eGP"].ToString();
                myDr["po_eGP"] = dr["po_eGP"].ToString();
                myDr["name_current"] = dr["name_current"].ToString();
                myDr["name_own_cut"] = dr["CutOwn"].ToString();
                myDr["หน่วยนับ"] = dr["unit_name"].ToString();
                myDr["รหัสกิจกรรม"] = dr["project_activities_id"].ToString();
                myDr["ชื่อกิจกรรม"] = dr["project_activities_name"].ToString();
                // The allocation row is added before the drawn and remaining rows, so each set
                // appears in dtMain as three consecutive rows.
                dtMain.Rows.Add(myDr);

                // Drawn per group: money_po summed across all sets numbered up to this one (or
                // with no set id), excluding '240'. The same AND/OR grouping as the earlier sum
                // applies, with the exclusion repeated in both halves.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT ref_expenditure.group_expenditrue_id, SUM(po_main.money_po) AS money1");
                sb.Append(" FROM po_main INNER JOIN ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id");
                sb.Append(" WHERE (po_main.project_id = @project_id)");
                sb.Append(" AND project_activities_id = @project_activities_id");
                sb.Append(" AND CONVERT(int, REPLACE(po_main.po_id_dept,'/','')) <= " + numpodept + "");
                sb.Append(" AND ref_expenditure.expenditure_id != '240'");
                sb.Append(" OR (po_main.project_id = @project_id)");
                sb.Append(" AND project_activities_id = @project_activities_id");
                sb.Append(" AND po_main.po_id_dept IS NULL");
                sb.Append(" AND ref_expenditure.expenditure_id != '240'");
                sb.Append(" GROUP BY ref_expenditure.group_expenditrue_id");
                sb.Append(" ORDER BY ref_expenditure.group_expenditrue_id");
                DataTable dtp = new DataTable();
                dtp = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID);

                // Drawn row: carries money_po, vendor and cutter name so the report can show them
                // on every row of the group.
                DataRow myDr2 = dtMain.NewRow();
                myDr2["รายการ"] = "เบิกแล้ว";
                myDr2["money_po"] = moneypo;
                myDr2["หลักผู้ขาย"] = dr["parties_name"].ToString();
                myDr2["cutName"] = dr["cutName"].ToString();
                double m3 = 0;
                // Written at the same 16 + j index as the allocation row, so drawn amounts line up
                // under their group.
                for (int j = 0; j < this.dtGExpen.Rows.Count; j++)
                {
                    for (int l = 0; l < dtp.Rows.Count; l++)
                    {
                        if (this.dtGExpen.Rows[j]["id_group_expenditure"].ToString() == dtp.Rows[l]["group_expenditrue_id"].ToString())
                        {
                            double t1 = Convert.ToDouble(dtp.Rows[l]["money1"].ToString());
                            myDr2[j + 16] = t1.ToString("#,##0.00");
                            m3 += t1;
                        }
                    }
                }
                // Cumulative drawn amount for expenditure_id '240', added to the drawn row's
                // total.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT SUM(money_po) AS m1 FROM po_main");
                sb.Append(" WHERE project_id = @project_id"
                    + " AND project_activities_id = @project_activities_id");
                sb.Append(" AND CONVERT(int, REPLACE(po_id_dept,'/','')) <= " + numpodept + "");
                sb.Append(" AND expenditure_id = '240'");
                sb.Append(" OR project_id = @project_id"
                    + " AND project_activities_id = @project_activities_id");
                sb.Append(" AND po_id_dept IS NULL");
                sb.Append(" AND expenditure_id = '240'");
                object m5 = SelectPoTable(sb.ToString(), ProjectID, ipo_id_dept, ProjectActID).Rows[0][0];
                double pup2 = 0;
                // An empty SUM result leaves pup2 at 0.
                if (m5.ToString() != "")
                {
                    pup2 = Convert.ToDouble(m5);
                }
                myDr2["ค่าสาธารณูปโภค"] = pup2.ToString("#,##0.00");
                m3 += pup2;
                myDr2["รวม"] = m3.ToString("#,##0.00");
                myDr2["budget_id"] = dr["ref_budget"].ToString();
                myDr2["expenditure_id"] = dr["expenditure_id"].ToString();
                myDr2["id_group_expenditure"] = dr["id_group_expenditure"].ToString();
                myDr2["name_group_expenditure"] = dr["name_group_expenditure"].ToString();
                myDr2["no2"] = dr["no2"].ToString();
                myDr2["ผู้ยืมเงิน"] = dr["BorrowName"].ToString();
                myDr2["วันที่ยืม"] = dr["date_borrow"].ToString();
                myDr2["project_eGP"] = dr["project_eGP"].ToString();
                myDr2["contract_eGP"] = dr["contract_eGP"].ToString();
                myDr2["po_eGP"] = dr["po_eGP"].ToString();
                myDr2["name_own_cut"] = dr["CutOwn"].ToString();
                myDr2["หน่วยนับ"] = dr["unit_name"].ToString();
                myDr2["รหัสกิจกรรม"] = dr["project_activities_id"].ToString();
                myDr2["ชื่อกิจกรรม"] = dr["project_activities_name"].ToString();
                dtMain.Rows.Add(myDr2);

                // Remaining row: per group, the allocation minus the cumulative drawn amount.
                DataRow myDr3 = dtMain.NewRow();
                myDr3["รายการ"] = "ยอดคงเหลือ";
                myDr3["money_po"] = moneypo;
                myDr3["หลักผู้ขาย"] = dr["parties_name"].ToString();
                myDr3["cutName"] = dr["cutName"].ToString();
                double m4 = 0;
                // wat1 starts at the group's allocation and has the drawn amount subtracted when
                // dtp holds that group. Example: allocated 50,000 and drawn 20,000 give 30,000. A
                // group with drawn money but no allocation is never entered here, so its cell
                // stays empty and it adds 0 to m4.
                for (int j = 0; j < this.dtGExpen.Rows.Count; j++)
                {
                    double wat1 = 0;
                    for (int l = 0; l < dtProject.Rows.Count; l++)
                    {
                        if (this.dtGExpen.Rows[j]["id_group_expenditure"].ToString() == dtProject.Rows[l]["group_expenditure_id"].ToString())
                        {
                            double t1 = Convert.ToDouble(dtProject.Rows[l]["m1"].ToString());
                            myDr3[j + 16] = t1.ToString("#,##0.00");
                            wat1 = Convert.ToDouble(dtProject.Rows[l]["m1"].ToString());
                            // Nested inside the allocation match, so a drawn amount is only
                            // subtracted for groups that also have an allocation.
                            for (int p = 0; p < dtp.Rows.Count; p++)
                            {
                                if (this.dtGExpen.Rows[j]["id_group_expenditure"].ToString() == dtp.Rows[p]["group_expenditrue_id"].ToString())
                                {
                                    double wat2 = Convert.ToDouble(dtp.Rows[p]["money1"].ToString());
                                    wat1 = wat1 - wat2;
                                    myDr3[j + 16] = wat1.ToString("#,##0.00");
                                }
                            }
                        }
                    }
                    // m4 collects the remaining amount of every group, then gets the remaining
                    // '240' amount added to it below.
                    m4 += wat1;
                }
                // Remaining '240' amount = allocated (tpub2) minus drawn (pup2), both carried over
                // from the rows above.
                double m6 = tpub2 - pup2;
                myDr3["ค่าสาธารณูปโภค"] = m6.ToString("#,##0.00");
                m4 += m6;
                myDr3["รวม"] = m4.ToString("#,##0.00");
                myDr3["budget_id"] = dr["ref_budget"].ToString();
                myDr3["expenditure_id"] = dr["expenditure_id"].ToString();
                myDr3["id_group_expenditure"] = dr["id_group_expenditure"].ToString();
                myDr3["name_group_expenditure"] = dr["name_group_expenditure"].ToString();
                myDr3["no2"] = dr["no2"].ToString();
                myDr3["ผู้ยืมเงิน"] = dr["BorrowName"].ToString();
                myDr3["วันที่ยืม"] = dr["date_borrow"].ToString();
                myDr3["project_eGP"] = dr["project_eGP"].ToString();
                myDr3["contract_eGP"] = dr["contract_eGP"].ToString();
                myDr3["po_eGP"] = dr["po_eGP"].ToString();
                myDr3["name_own_cut"] = dr["CutOwn"].ToString();
                myDr3["หน่วยนับ"] = dr["unit_name"].ToString();
                myDr3["รหัสกิจกรรม"] = dr["project_activities_id"].ToString();
                myDr3["ชื่อกิจกรรม"] = dr["project_activities_name"].ToString();
                dtMain.Rows.Add(myDr3);
            }
            // Closed only after the loop, because the reader needed the connection open
            // throughout.
            conn1.dbcon.Close();

            // The third character of the project_id argument picks the layout: 'A', 'S', 'R' or
            // 'Q' use rptPoPage2 and anything else uses rptPoPage3. The id must have at least
            // three characters, or Substring throws.
            string hhh = project_id.Substring(2, 1);
            switch (hhh)
            {
                case "A":
                case "S":
                case "R":
                case "Q":
                    MyReport.rptPoPage2 rptpo2 = new MyReport.rptPoPage2();
                    rptpo2.SetDataSource(dtMain);
                    crystalReportViewer1.ReportSource = rptpo2;
                    break;
                default:
                    MyReport.rptPoPage3 rptpo3 = new MyReport.rptPoPage3();
                    rptpo3.SetDataSource(dtMain);
                    crystalReportViewer1.ReportSource = rptpo3;
                    break;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs any query on its own new connection and returns the filled table. All three named
        /// parameters are always bound, with null replaced by an empty string, so any query built
        /// in ShowData may use any of them.
        /// </summary>
        private DataTable SelectPoTable(string sql, string projectId, string poIdDept, string projectActId)
        {
            db_connect conn = new db_connect();
            SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
            cmd.Parameters.AddWithValue("@project_id", projectId ?? "");
            cmd.Parameters.AddWithValue("@po_id_dept", poIdDept ?? "");
            cmd.Parameters.AddWithValue("@project_activities_id", projectActId ?? "");
            DataTable dt = new DataTable();
            // SqlDataAdapter.Fill opens the closed connection itself and closes it again after
            // filling.
            new SqlDataAdapter(cmd).Fill(dt);
            return dt;
        }

        /// <summary>
        /// Return in the hidden set-id box behaves like clicking btnOK2.
        /// </summary>
        private void txtPoIdDept_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOK2_Click(sender, e);
            }
        }


        /// <summary>
        /// Shows the pick-a-set pop-up and fills it. Rows come from MyClass.QueryPo.QueryPoForAll,
        /// filtered by login id, the selected year and the keyword. The grid's last three columns
        /// carry the ids that dgPo_CellDoubleClick reads back.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));

            // Moves the panel just under the set-id box before showing it.
            pnPo.Location = new Point(193, 33);
            pnPo.Visible = true;
            txtKeyword.Focus();
            MyClass.QueryPo mQ = new MyClass.QueryPo();
            SqlDataReader dr = mQ.QueryPoForAll(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow newrow = dt.NewRow();
                newrow[0] = dr["po_id_dept"].ToString();
                newrow[1] = dr["type_po_detail"].ToString();
                newrow[2] = dr["budget_sname"].ToString();
                newrow[3] = dr["project_name"].ToString();
                newrow[4] = dr["expenditure_name"].ToString();
                // An empty money_po leaves the amount cell empty; any other value is formatted
                // like "1,234.50".
                if (dr["money_po"].ToString() != "")
                {
                    double sum_money = Convert.ToDouble(dr["money_po"].ToString());
                    newrow[5] = sum_money.ToString("#,##0.00");
                }
                newrow[6] = dr["po_date"].ToString();
                newrow[7] = dr["ref_budget"].ToString();
                newrow[8] = dr["project_id"].ToString();
                newrow[9] = dr["project_activities_id"].ToString();

                dt.Rows.Add(newrow);
            }
            // The reader is closed before binding, since the grid reads from the copied DataTable
            // rather than the reader.
            dr.Close();
            dgPo.DataSource = dt;
            MyClass.MyStyle SetStyle = new MyClass.MyStyle();
            SetStyle.SetDataGridView(dgPo);
            dgPo.Columns["รหัสชุดเบิก"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns["จำนวนเงิน"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns["วันที่ออกใบเบิก"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Hidden columns still hold their values, so the double-click handler can read the
            // project id from them.
            dgPo.Columns["รหัสโครงการ"].Visible = false;
            dgPo.Columns["รหัสงบ"].Visible = false;
            dgPo.Columns["รหัสชุดเบิก"].Frozen = true;
            dgPo.Columns["รหัสชุดเบิก"].Width = 150;
            dgPo.Columns["ประเภทชุดเบิก"].Width = 100;
            dgPo.Columns["งบประมาณ"].Width = 100;
            dgPo.Columns["ชื่อโครงการ"].Width = 200;
            dgPo.Columns["หมวดรายจ่าย"].Width = 100;
            dgPo.Columns["จำนวนเงิน"].Width = 80;
            dgPo.Columns["วันที่ออกใบเบิก"].Width = 120;
            dgPo.Columns["รหัสโครงการ"].Width = 120;
            
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Cast to KeyEventArgs is valid because this handler is only wired to txtKeyword.KeyDown.
        /// Return reruns the search through btnShowPnPo_Click, which ignores its arguments, so
        /// passing null is acceptable.
        /// </summary>
        private void txtKeyword_KeyDown(object sender, EventArgs e)
        {
            if (((KeyEventArgs)e).KeyCode == Keys.Return)
            {
                btnShowPnPo_Click(null, null);
            }
        }

        /// <summary>
        /// Search and show share one code path: both rebuild the grid with the current year and
        /// keyword.
        /// </summary>
        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            btnShowPnPo_Click(sender, e);
        }

        /// <summary>
        /// Copies the chosen row's set, project and activity ids into the form fields, hides the
        /// pop-up and renders the report. Any exception thrown along the way, including inside
        /// ShowData, is shown as a message box rather than propagating.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow is the double-clicked row because the grid uses single full-row
                // selection. Reading it by column name keeps this handler tied to the column names
                // set up in btnShowPnPo_Click.
                PoIdDept = dgPo.CurrentRow.Cells["รหัสชุดเบิก"].Value.ToString();
                ProjectID = dgPo.CurrentRow.Cells["รหัสโครงการ"].Value.ToString();
                ProjectActID = dgPo.CurrentRow.Cells["รหัสกิจกรรม"].Value.ToString();
                txtPoIdDept.Text = PoIdDept;
                pnPo.Visible = false;
                ShowData(PoIdDept, ProjectID, ProjectActID);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Only hides the panel; the grid keeps its last results until the next search.
        /// </summary>
        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }
    }
}
