/*
 * Lets a user pick a po_main record from a search panel, then lists, adds, edits and deletes its
 * item lines in po_detail. It also keeps one discount/tax row in tb_discount and writes order
 * date, delivery date and check flags back to po_main. Every command runs on the one connection
 * opened in the Load handler, and CreateCommand attaches the shared transaction field whenever a
 * write has one pending. Picking a record sets ProjectID, then ShowLabel fills the header and
 * ShowData reloads the grid and totals. Each successful write calls ShowData again, so the totals
 * used by the next budget check come from the database. A shared StringBuilder holds every SQL
 * text, so a command must take its text before another helper rebuilds it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace finance_project
{
	/// <summary>
	/// Summary description for frm_po_detail.
	/// </summary>
	public class frm_po_detail_eGP : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label116;
		private System.Windows.Forms.TextBox txt_pd_total;
		private System.Windows.Forms.RadioButton radGPSC_2;
		private System.Windows.Forms.RadioButton radGPSC_1;
		private System.Windows.Forms.Label label115;
		private System.Windows.Forms.CheckBox chkCal;
		private System.Windows.Forms.Button btnShow_pn_gpsc_pd;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.TextBox txtMoney_pd;
		private System.Windows.Forms.TextBox txtAmount_pd;
		private System.Windows.Forms.TextBox txtSub_detail_pd2;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.TextBox txtSub_detail_pd1;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Button btnShow_pn_pd;
		private System.Windows.Forms.Label lblProjectName;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label lblMoneyPo;
		private System.Windows.Forms.Label lblTypePoName;
		private System.Windows.Forms.Label lblDatePo;
		private System.Windows.Forms.Label lblExpenName;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Panel panelGpsc_pd;
		private System.Windows.Forms.DataGridView dgSub_gpsc;
		private System.Windows.Forms.Button btnSearch_sub_gpsc;
		private System.Windows.Forms.Label label122;
		private System.Windows.Forms.TextBox txtKeyword_sub_gpsc;
		private System.Windows.Forms.Button btnSearch_gpsc_pd;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.TextBox txtKeyword_gpsc_pd;
		private System.Windows.Forms.Button btnClose_panel_gpsc_pd;
		private System.Windows.Forms.DataGridView dgPanel_pd_gpsc;
		private System.Windows.Forms.Panel pnShow_po_id;
		private System.Windows.Forms.Button btnSearch_po1;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox txtKeyword;
		private System.Windows.Forms.Button btnClose_pn_po;
		private System.Windows.Forms.DataGridView dgPo;
		private System.Windows.Forms.Label lbltotal_money_pd;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnCancle;
		private System.Windows.Forms.Label lblBudgetName;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblTotalMoney;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblTax;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblDiscount;
		private System.Windows.Forms.Button btnDelDiscount;
		private System.Windows.Forms.Button btnDiscount;
		private System.Windows.Forms.Panel pnDiscount;
		private System.Windows.Forms.Button btnClosePnDiscount;
		private System.Windows.Forms.Button btnSaveDiscount;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtTax;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtDiscount;
		private System.Windows.Forms.Label label11;
		private YearControl cboYear;
		private System.Windows.Forms.Label label3;
		private UnitControl cboUnit;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtSubId;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblPoIdDept;
		private System.Windows.Forms.Label lblGpscID;
		private System.Windows.Forms.Label lblGpscName;
		private System.Windows.Forms.Button btnLoadDetail;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.MaskedTextBox mskDateOrder;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.RadioButton radRequireN;
		private System.Windows.Forms.RadioButton radRequireY;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtDateSend;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Helper used for the catalogue searches. Unlike the parameterised commands elsewhere,
        /// these calls receive complete SQL strings, so the callers double apostrophes in keywords
        /// before concatenating them.
        /// </summary>
        private MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Holds the single connection that every command here runs on. frm_po_detail_Load opens
        /// it, and the transaction field tr is begun on it, so all reads and writes share that
        /// session.
        /// </summary>
        private db_connect conn = new db_connect();

		/// <summary>
		/// Project of the selected record. It must be set before ShowLabel, because SelectPoById
		/// looks the record up by this value together with po_id_dept. Every query and write passes
		/// it as ref_project_id or project_id, with null sent as an empty string.
		/// </summary>
		private string ProjectID;
        /// <summary>
        /// Filled by ShowLabel from the looked-up record. It keys tb_discount rows and is stored on
        /// new po_detail lines; null is sent as an empty string.
        /// </summary>
        private string BudgetID;
        /// <summary>
        /// Backs the record search grid dgPo. Its columns are created once in the constructor, and
        /// its rows are cleared and refilled on each search.
        /// </summary>
        private DataTable dtPanel_po = new DataTable();
        /// <summary>
        /// Key of the po_detail line picked in dgMain; edit and delete target this row. ClearText
        /// resets it to empty, so after a save, edit or cancel no line is targeted.
        /// </summary>
        private string id_order;
        /// <summary>
        /// Written as user_update on inserted, edited and loaded lines.
        /// </summary>
        private string user_login;
        private string depart_id;
        /// <summary>
        /// Backs dgMain. ShowData fills it from two queries, and column 11 carries id_order, kept
        /// hidden in the grid.
        /// </summary>
        private DataTable dtPo_detail = new DataTable();

        /// <summary>
        /// Backs the lower catalogue grid dgPanel_pd_gpsc. show_panel_gpsc clears and refills it,
        /// and show_gpsc2 reads its row count to decide where focus goes.
        /// </summary>
        private DataTable dtgpsc = new DataTable();
        /// <summary>
        /// Rebuilt with fresh columns on every sub-item search, so it stays null until the first
        /// search runs.
        /// </summary>
        private DataTable dtSub_gpsc;
        /// <summary>
        /// Detail text of the sub-item last picked in dgSub_gpsc. CurrentDgGpsc uses it instead of
        /// the main item's detail for txtSub_detail_pd1 and then resets it to empty, so it applies
        /// to one pick only.
        /// </summary>
        private string sub_gpsc = "";
        /// <summary>
        /// Shared buffer for SQL text; each method clears it with Remove before appending. A
        /// command must copy sb.ToString() before another method that uses sb is called.
        /// btnAdd_gpsc_pd_Click follows this rule by setting CommandText before it calls
        /// RequireCheckStatus.
        /// </summary>
        private System.Text.StringBuilder sb = new System.Text.StringBuilder();
        
        /// <summary>
        /// Record passed in by the caller. When both this and gProjectID are non-empty, the Load
        /// handler opens that record without the search panel.
        /// </summary>
        private string gPoIdDept;
        private string gProjectID;
        /// <summary>
        /// Login key passed to the record search and to the report form.
        /// </summary>
        private string id_login;
        
        /// <summary>
        /// Stored total of the line picked in dgMain. The edit check subtracts it from the net
        /// total so the line's old amount is not counted twice. Example: a net of 9,000 with a
        /// picked line of 2,000 changed to 2,500 is checked as 9,000 − 2,000 + 2,500 = 9,500.
        /// </summary>
        private double MoneyEdit;
        /// <summary>
        /// Day count taken from the looked-up record. ShowDateSend adds it to the order date to
        /// fill the delivery date.
        /// </summary>
        private int num_date_send;
        /// <summary>
        /// Transaction for the write in progress. SqlTransaction clears its Connection after Commit
        /// or Rollback, and CreateCommand attaches tr only while that Connection is non-null. As a
        /// result, helper queries run during a write join it, and later queries do not.
        /// </summary>
        private SqlTransaction tr;

        /// <summary>
        /// Builds the columns of the three grid tables once, before any search can fill them, and
        /// stores the caller's user, department, record and login values. Nothing is read from the
        /// database until the Load handler runs.
        /// </summary>
        public frm_po_detail_eGP(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string sIdLogin)
		{
			InitializeComponent();
            
            createDatatable_Po1();
            createDatatable_pd();
            createData_head_panel_gpsc();
            user_login = user_log;
            depart_id = Depart_id;
            gPoIdDept = sPoIdDept;
            gProjectID = sProjectId;
            id_login = sIdLogin;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_po_detail_eGP));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblGpscName = new System.Windows.Forms.Label();
            this.lblGpscID = new System.Windows.Forms.Label();
            this.txtMoney_pd = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSubId = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCancle = new System.Windows.Forms.Button();
            this.label116 = new System.Windows.Forms.Label();
            this.txt_pd_total = new System.Windows.Forms.TextBox();
            this.radGPSC_2 = new System.Windows.Forms.RadioButton();
            this.radGPSC_1 = new System.Windows.Forms.RadioButton();
            this.label115 = new System.Windows.Forms.Label();
            this.chkCal = new System.Windows.Forms.CheckBox();
            this.btnShow_pn_gpsc_pd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.txtAmount_pd = new System.Windows.Forms.TextBox();
            this.txtSub_detail_pd2 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.txtSub_detail_pd1 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblPoIdDept = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblTotalMoney = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.btnDelDiscount = new System.Windows.Forms.Button();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.lblBudgetName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbltotal_money_pd = new System.Windows.Forms.Label();
            this.btnShow_pn_pd = new System.Windows.Forms.Button();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblMoneyPo = new System.Windows.Forms.Label();
            this.lblTypePoName = new System.Windows.Forms.Label();
            this.lblDatePo = new System.Windows.Forms.Label();
            this.lblExpenName = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelGpsc_pd = new System.Windows.Forms.Panel();
            this.dgSub_gpsc = new System.Windows.Forms.DataGridView();
            this.btnSearch_sub_gpsc = new System.Windows.Forms.Button();
            this.label122 = new System.Windows.Forms.Label();
            this.txtKeyword_sub_gpsc = new System.Windows.Forms.TextBox();
            this.btnSearch_gpsc_pd = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.txtKeyword_gpsc_pd = new System.Windows.Forms.TextBox();
            this.btnClose_panel_gpsc_pd = new System.Windows.Forms.Button();
            this.dgPanel_pd_gpsc = new System.Windows.Forms.DataGridView();
            this.pnShow_po_id = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch_po1 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnClose_pn_po = new System.Windows.Forms.Button();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.pnDiscount = new System.Windows.Forms.Panel();
            this.btnClosePnDiscount = new System.Windows.Forms.Button();
            this.btnSaveDiscount = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnLoadDetail = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.mskDateOrder = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.radRequireY = new System.Windows.Forms.RadioButton();
            this.radRequireN = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDateSend = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.cboYear = new YearControl();
            this.cboUnit = new UnitControl();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.panelGpsc_pd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSub_gpsc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPanel_pd_gpsc)).BeginInit();
            this.pnShow_po_id.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.pnDiscount.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.Transparent;
            this.groupBox9.Controls.Add(this.lblGpscName);
            this.groupBox9.Controls.Add(this.lblGpscID);
            this.groupBox9.Controls.Add(this.txtMoney_pd);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.txtSubId);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.cboUnit);
            this.groupBox9.Controls.Add(this.btnCancle);
            this.groupBox9.Controls.Add(this.label116);
            this.groupBox9.Controls.Add(this.txt_pd_total);
            this.groupBox9.Controls.Add(this.radGPSC_2);
            this.groupBox9.Controls.Add(this.radGPSC_1);
            this.groupBox9.Controls.Add(this.label115);
            this.groupBox9.Controls.Add(this.chkCal);
            this.groupBox9.Controls.Add(this.btnShow_pn_gpsc_pd);
            this.groupBox9.Controls.Add(this.btnDelete);
            this.groupBox9.Controls.Add(this.txtAmount_pd);
            this.groupBox9.Controls.Add(this.txtSub_detail_pd2);
            this.groupBox9.Controls.Add(this.label76);
            this.groupBox9.Controls.Add(this.label69);
            this.groupBox9.Controls.Add(this.label74);
            this.groupBox9.Controls.Add(this.label73);
            this.groupBox9.Controls.Add(this.txtSub_detail_pd1);
            this.groupBox9.Controls.Add(this.label68);
            this.groupBox9.Controls.Add(this.label72);
            this.groupBox9.Controls.Add(this.btnEdit);
            this.groupBox9.Controls.Add(this.btnSave);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox9.Location = new System.Drawing.Point(392, 85);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(602, 291);
            this.groupBox9.TabIndex = 8;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "เพิ่มข้อมูลชุด พ.ด.";
            // 
            // lblGpscName
            // 
            this.lblGpscName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblGpscName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGpscName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblGpscName.Location = new System.Drawing.Point(144, 96);
            this.lblGpscName.Name = "lblGpscName";
            this.lblGpscName.Size = new System.Drawing.Size(246, 25);
            this.lblGpscName.TabIndex = 84;
            this.lblGpscName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGpscID
            // 
            this.lblGpscID.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblGpscID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGpscID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblGpscID.Location = new System.Drawing.Point(144, 67);
            this.lblGpscID.Name = "lblGpscID";
            this.lblGpscID.Size = new System.Drawing.Size(246, 25);
            this.lblGpscID.TabIndex = 83;
            this.lblGpscID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMoney_pd
            // 
            this.txtMoney_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoney_pd.Location = new System.Drawing.Point(144, 201);
            this.txtMoney_pd.Name = "txtMoney_pd";
            this.txtMoney_pd.Size = new System.Drawing.Size(246, 21);
            this.txtMoney_pd.TabIndex = 17;
            this.txtMoney_pd.TextChanged += new System.EventHandler(this.txtMoney_pd_TextChanged);
            this.txtMoney_pd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_pd_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(394, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 82;
            this.label12.Text = "บาร์โค้ด";
            // 
            // txtSubId
            // 
            this.txtSubId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtSubId.Location = new System.Drawing.Point(144, 43);
            this.txtSubId.Name = "txtSubId";
            this.txtSubId.Size = new System.Drawing.Size(246, 21);
            this.txtSubId.TabIndex = 11;
            this.txtSubId.TextChanged += new System.EventHandler(this.txtSubId_TextChanged);
            this.txtSubId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSubId_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(9, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 70;
            this.label5.Text = "รหัสสำหรับบาร์โค้ด";
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(372, 258);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 28);
            this.btnCancle.TabIndex = 23;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label116.Location = new System.Drawing.Point(9, 232);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(49, 13);
            this.label116.TabIndex = 69;
            this.label116.Text = "ราคารวม";
            // 
            // txt_pd_total
            // 
            this.txt_pd_total.Enabled = false;
            this.txt_pd_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txt_pd_total.Location = new System.Drawing.Point(144, 227);
            this.txt_pd_total.Name = "txt_pd_total";
            this.txt_pd_total.Size = new System.Drawing.Size(162, 21);
            this.txt_pd_total.TabIndex = 18;
            this.txt_pd_total.TextChanged += new System.EventHandler(this.txt_pd_total_TextChanged);
            // 
            // radGPSC_2
            // 
            this.radGPSC_2.AutoSize = true;
            this.radGPSC_2.Checked = true;
            this.radGPSC_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radGPSC_2.Location = new System.Drawing.Point(269, 20);
            this.radGPSC_2.Name = "radGPSC_2";
            this.radGPSC_2.Size = new System.Drawing.Size(44, 17);
            this.radGPSC_2.TabIndex = 10;
            this.radGPSC_2.TabStop = true;
            this.radGPSC_2.Text = "วัสดุ";
            this.radGPSC_2.UseVisualStyleBackColor = true;
            // 
            // radGPSC_1
            // 
            this.radGPSC_1.AutoSize = true;
            this.radGPSC_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radGPSC_1.Location = new System.Drawing.Point(144, 20);
            this.radGPSC_1.Name = "radGPSC_1";
            this.radGPSC_1.Size = new System.Drawing.Size(62, 17);
            this.radGPSC_1.TabIndex = 9;
            this.radGPSC_1.Text = "ครุภัณฑ์";
            this.radGPSC_1.UseVisualStyleBackColor = true;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label115.Location = new System.Drawing.Point(9, 22);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(68, 13);
            this.label115.TabIndex = 65;
            this.label115.Text = "เลือกประเภท";
            // 
            // chkCal
            // 
            this.chkCal.AutoSize = true;
            this.chkCal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.chkCal.Location = new System.Drawing.Point(319, 230);
            this.chkCal.Name = "chkCal";
            this.chkCal.Size = new System.Drawing.Size(77, 17);
            this.chkCal.TabIndex = 19;
            this.chkCal.Text = "คำนวณเอง";
            this.chkCal.UseVisualStyleBackColor = true;
            this.chkCal.Click += new System.EventHandler(this.chkCal_Click);
            // 
            // btnShow_pn_gpsc_pd
            // 
            this.btnShow_pn_gpsc_pd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow_pn_gpsc_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnShow_pn_gpsc_pd.Location = new System.Drawing.Point(392, 66);
            this.btnShow_pn_gpsc_pd.Name = "btnShow_pn_gpsc_pd";
            this.btnShow_pn_gpsc_pd.Size = new System.Drawing.Size(29, 28);
            this.btnShow_pn_gpsc_pd.TabIndex = 12;
            this.btnShow_pn_gpsc_pd.Text = "...";
            this.btnShow_pn_gpsc_pd.UseVisualStyleBackColor = true;
            this.btnShow_pn_gpsc_pd.Click += new System.EventHandler(this.btnShow_pn_gpsc_pd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(293, 258);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 28);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_pd_Click);
            // 
            // txtAmount_pd
            // 
            this.txtAmount_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtAmount_pd.Location = new System.Drawing.Point(144, 175);
            this.txtAmount_pd.Name = "txtAmount_pd";
            this.txtAmount_pd.Size = new System.Drawing.Size(162, 21);
            this.txtAmount_pd.TabIndex = 15;
            this.txtAmount_pd.TextChanged += new System.EventHandler(this.txtAmount_pd_TextChanged);
            this.txtAmount_pd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_pd_KeyDown);
            // 
            // txtSub_detail_pd2
            // 
            this.txtSub_detail_pd2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtSub_detail_pd2.Location = new System.Drawing.Point(144, 150);
            this.txtSub_detail_pd2.Name = "txtSub_detail_pd2";
            this.txtSub_detail_pd2.Size = new System.Drawing.Size(246, 21);
            this.txtSub_detail_pd2.TabIndex = 14;
            this.txtSub_detail_pd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSub_detail_pd2_KeyDown);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label76.Location = new System.Drawing.Point(9, 155);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(89, 13);
            this.label76.TabIndex = 56;
            this.label76.Text = "คุณลักษณะเฉพาะ";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label69.Location = new System.Drawing.Point(9, 74);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(87, 13);
            this.label69.TabIndex = 30;
            this.label69.Text = "รหัสวัสดุ/ครุภัณฑ์";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label74.Location = new System.Drawing.Point(9, 101);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(122, 13);
            this.label74.TabIndex = 21;
            this.label74.Text = "รายละเอียดวัสดุ/ครุภัณฑ์";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label73.Location = new System.Drawing.Point(9, 130);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(61, 13);
            this.label73.TabIndex = 24;
            this.label73.Text = "รายละเอียด";
            // 
            // txtSub_detail_pd1
            // 
            this.txtSub_detail_pd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtSub_detail_pd1.Location = new System.Drawing.Point(144, 125);
            this.txtSub_detail_pd1.Name = "txtSub_detail_pd1";
            this.txtSub_detail_pd1.Size = new System.Drawing.Size(246, 21);
            this.txtSub_detail_pd1.TabIndex = 13;
            this.txtSub_detail_pd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSub_detail_pd1_KeyDown);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label68.Location = new System.Drawing.Point(9, 180);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(40, 13);
            this.label68.TabIndex = 35;
            this.label68.Text = "จำนวน";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label72.Location = new System.Drawing.Point(9, 206);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(71, 13);
            this.label72.TabIndex = 25;
            this.label72.Text = "ราคาต่อหน่วย";
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(173, 258);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(116, 28);
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_pd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(82, 258);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnAdd_gpsc_pd_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.Controls.Add(this.dgMain);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox8.Location = new System.Drawing.Point(13, 422);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(981, 241);
            this.groupBox8.TabIndex = 25;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "รายละเอียดชุด พด";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(10, 16);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(962, 217);
            this.dgMain.TabIndex = 26;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgShow_pd_CellClick);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.Controls.Add(this.lblPoIdDept);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.lblTotalMoney);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.lblTax);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.lblDiscount);
            this.groupBox7.Controls.Add(this.btnDelDiscount);
            this.groupBox7.Controls.Add(this.btnDiscount);
            this.groupBox7.Controls.Add(this.lblBudgetName);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.lbltotal_money_pd);
            this.groupBox7.Controls.Add(this.btnShow_pn_pd);
            this.groupBox7.Controls.Add(this.lblProjectName);
            this.groupBox7.Controls.Add(this.label41);
            this.groupBox7.Controls.Add(this.label42);
            this.groupBox7.Controls.Add(this.lblMoneyPo);
            this.groupBox7.Controls.Add(this.lblTypePoName);
            this.groupBox7.Controls.Add(this.lblDatePo);
            this.groupBox7.Controls.Add(this.lblExpenName);
            this.groupBox7.Controls.Add(this.label48);
            this.groupBox7.Controls.Add(this.label49);
            this.groupBox7.Controls.Add(this.label50);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(373, 404);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.Location = new System.Drawing.Point(91, 23);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(215, 25);
            this.lblPoIdDept.TabIndex = 82;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label8.Location = new System.Drawing.Point(9, 345);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 81;
            this.label8.Text = "จำนวนเงินสุทธิ";
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTotalMoney.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTotalMoney.ForeColor = System.Drawing.Color.Red;
            this.lblTotalMoney.Location = new System.Drawing.Point(91, 339);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Size = new System.Drawing.Size(246, 25);
            this.lblTotalMoney.TabIndex = 80;
            this.lblTotalMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(9, 317);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 13);
            this.label9.TabIndex = 79;
            this.label9.Text = "ภาษี";
            // 
            // lblTax
            // 
            this.lblTax.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTax.ForeColor = System.Drawing.Color.Red;
            this.lblTax.Location = new System.Drawing.Point(91, 311);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(246, 25);
            this.lblTax.TabIndex = 78;
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(9, 289);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 77;
            this.label6.Text = "ส่วนลด";
            // 
            // lblDiscount
            // 
            this.lblDiscount.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblDiscount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDiscount.ForeColor = System.Drawing.Color.Red;
            this.lblDiscount.Location = new System.Drawing.Point(91, 283);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(246, 25);
            this.lblDiscount.TabIndex = 76;
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelDiscount
            // 
            this.btnDelDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDelDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnDelDiscount.Image")));
            this.btnDelDiscount.Location = new System.Drawing.Point(226, 367);
            this.btnDelDiscount.Name = "btnDelDiscount";
            this.btnDelDiscount.Size = new System.Drawing.Size(111, 26);
            this.btnDelDiscount.TabIndex = 3;
            this.btnDelDiscount.Text = "ลบส่วนลด/ภาษี";
            this.btnDelDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelDiscount.UseVisualStyleBackColor = true;
            this.btnDelDiscount.Click += new System.EventHandler(this.btnDelDiscount_Click);
            // 
            // btnDiscount
            // 
            this.btnDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscount.Image")));
            this.btnDiscount.Location = new System.Drawing.Point(107, 367);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(115, 26);
            this.btnDiscount.TabIndex = 2;
            this.btnDiscount.Text = "กรอกส่วนลด/ภาษี";
            this.btnDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDiscount.UseVisualStyleBackColor = true;
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // lblBudgetName
            // 
            this.lblBudgetName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblBudgetName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBudgetName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblBudgetName.Location = new System.Drawing.Point(91, 51);
            this.lblBudgetName.Name = "lblBudgetName";
            this.lblBudgetName.Size = new System.Drawing.Size(246, 25);
            this.lblBudgetName.TabIndex = 20;
            this.lblBudgetName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(9, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "งบประมาณ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(9, 262);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "เงินที่กรอกแล้ว";
            // 
            // lbltotal_money_pd
            // 
            this.lbltotal_money_pd.BackColor = System.Drawing.Color.LemonChiffon;
            this.lbltotal_money_pd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbltotal_money_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbltotal_money_pd.ForeColor = System.Drawing.Color.Red;
            this.lbltotal_money_pd.Location = new System.Drawing.Point(91, 255);
            this.lbltotal_money_pd.Name = "lbltotal_money_pd";
            this.lbltotal_money_pd.Size = new System.Drawing.Size(246, 25);
            this.lbltotal_money_pd.TabIndex = 17;
            this.lbltotal_money_pd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnShow_pn_pd
            // 
            this.btnShow_pn_pd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow_pn_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnShow_pn_pd.Location = new System.Drawing.Point(309, 22);
            this.btnShow_pn_pd.Name = "btnShow_pn_pd";
            this.btnShow_pn_pd.Size = new System.Drawing.Size(28, 28);
            this.btnShow_pn_pd.TabIndex = 1;
            this.btnShow_pn_pd.Text = "...";
            this.btnShow_pn_pd.UseVisualStyleBackColor = true;
            this.btnShow_pn_pd.Click += new System.EventHandler(this.btnShow_pn_pd_Click);
            // 
            // lblProjectName
            // 
            this.lblProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProjectName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProjectName.Location = new System.Drawing.Point(91, 79);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(246, 61);
            this.lblProjectName.TabIndex = 14;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label41.Location = new System.Drawing.Point(9, 149);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(70, 13);
            this.label41.TabIndex = 13;
            this.label41.Text = "หมวดรายจ่าย";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label42.Location = new System.Drawing.Point(9, 29);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 13);
            this.label42.TabIndex = 11;
            this.label42.Text = "รหัสชุดเบิก";
            // 
            // lblMoneyPo
            // 
            this.lblMoneyPo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblMoneyPo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMoneyPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblMoneyPo.Location = new System.Drawing.Point(91, 199);
            this.lblMoneyPo.Name = "lblMoneyPo";
            this.lblMoneyPo.Size = new System.Drawing.Size(246, 25);
            this.lblMoneyPo.TabIndex = 9;
            this.lblMoneyPo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTypePoName
            // 
            this.lblTypePoName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblTypePoName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTypePoName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTypePoName.Location = new System.Drawing.Point(91, 171);
            this.lblTypePoName.Name = "lblTypePoName";
            this.lblTypePoName.Size = new System.Drawing.Size(246, 25);
            this.lblTypePoName.TabIndex = 8;
            this.lblTypePoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDatePo
            // 
            this.lblDatePo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblDatePo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDatePo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblDatePo.Location = new System.Drawing.Point(91, 227);
            this.lblDatePo.Name = "lblDatePo";
            this.lblDatePo.Size = new System.Drawing.Size(246, 25);
            this.lblDatePo.TabIndex = 7;
            this.lblDatePo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExpenName
            // 
            this.lblExpenName.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblExpenName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExpenName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblExpenName.Location = new System.Drawing.Point(91, 143);
            this.lblExpenName.Name = "lblExpenName";
            this.lblExpenName.Size = new System.Drawing.Size(246, 25);
            this.lblExpenName.TabIndex = 5;
            this.lblExpenName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label48.Location = new System.Drawing.Point(9, 207);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(58, 13);
            this.label48.TabIndex = 4;
            this.label48.Text = "จำนวนเงิน";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label49.Location = new System.Drawing.Point(9, 177);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(81, 13);
            this.label49.TabIndex = 3;
            this.label49.Text = "ประเภทการเบิก";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label50.Location = new System.Drawing.Point(8, 234);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(79, 13);
            this.label50.TabIndex = 2;
            this.label50.Text = "วันที่ออกใบเบิก";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label52.Location = new System.Drawing.Point(9, 83);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(61, 13);
            this.label52.TabIndex = 0;
            this.label52.Text = "ชื่อโครงการ";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(889, 669);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 28;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelGpsc_pd
            // 
            this.panelGpsc_pd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelGpsc_pd.BackColor = System.Drawing.SystemColors.Control;
            this.panelGpsc_pd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGpsc_pd.Controls.Add(this.dgSub_gpsc);
            this.panelGpsc_pd.Controls.Add(this.btnSearch_sub_gpsc);
            this.panelGpsc_pd.Controls.Add(this.label122);
            this.panelGpsc_pd.Controls.Add(this.txtKeyword_sub_gpsc);
            this.panelGpsc_pd.Controls.Add(this.btnSearch_gpsc_pd);
            this.panelGpsc_pd.Controls.Add(this.label43);
            this.panelGpsc_pd.Controls.Add(this.txtKeyword_gpsc_pd);
            this.panelGpsc_pd.Controls.Add(this.btnClose_panel_gpsc_pd);
            this.panelGpsc_pd.Controls.Add(this.dgPanel_pd_gpsc);
            this.panelGpsc_pd.Location = new System.Drawing.Point(1001, 0);
            this.panelGpsc_pd.Name = "panelGpsc_pd";
            this.panelGpsc_pd.Size = new System.Drawing.Size(489, 426);
            this.panelGpsc_pd.TabIndex = 100;
            this.panelGpsc_pd.Visible = false;
            // 
            // dgSub_gpsc
            // 
            this.dgSub_gpsc.AllowUserToAddRows = false;
            this.dgSub_gpsc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSub_gpsc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSub_gpsc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSub_gpsc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgSub_gpsc.Location = new System.Drawing.Point(4, 32);
            this.dgSub_gpsc.Name = "dgSub_gpsc";
            this.dgSub_gpsc.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSub_gpsc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgSub_gpsc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSub_gpsc.Size = new System.Drawing.Size(479, 159);
            this.dgSub_gpsc.TabIndex = 49;
            this.dgSub_gpsc.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSub_gpsc_CellClick);
            this.dgSub_gpsc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgSub_gpsc_KeyDown);
            // 
            // btnSearch_sub_gpsc
            // 
            this.btnSearch_sub_gpsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_sub_gpsc.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_sub_gpsc.Image")));
            this.btnSearch_sub_gpsc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch_sub_gpsc.Location = new System.Drawing.Point(423, 6);
            this.btnSearch_sub_gpsc.Name = "btnSearch_sub_gpsc";
            this.btnSearch_sub_gpsc.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_sub_gpsc.TabIndex = 48;
            this.btnSearch_sub_gpsc.Text = "ค้นหา";
            this.btnSearch_sub_gpsc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_sub_gpsc.UseVisualStyleBackColor = true;
            this.btnSearch_sub_gpsc.Click += new System.EventHandler(this.btnSearch_sub_gpsc_Click);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label122.ForeColor = System.Drawing.Color.Black;
            this.label122.Location = new System.Drawing.Point(9, 9);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(115, 13);
            this.label122.TabIndex = 47;
            this.label122.Text = "ค้นหาวัสดุ/ครุภัณฑ์ย่อย";
            // 
            // txtKeyword_sub_gpsc
            // 
            this.txtKeyword_sub_gpsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword_sub_gpsc.Location = new System.Drawing.Point(130, 6);
            this.txtKeyword_sub_gpsc.Name = "txtKeyword_sub_gpsc";
            this.txtKeyword_sub_gpsc.Size = new System.Drawing.Size(288, 21);
            this.txtKeyword_sub_gpsc.TabIndex = 46;
            this.txtKeyword_sub_gpsc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_sub_gpsc_KeyDown);
            // 
            // btnSearch_gpsc_pd
            // 
            this.btnSearch_gpsc_pd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_gpsc_pd.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_gpsc_pd.Image")));
            this.btnSearch_gpsc_pd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch_gpsc_pd.Location = new System.Drawing.Point(423, 202);
            this.btnSearch_gpsc_pd.Name = "btnSearch_gpsc_pd";
            this.btnSearch_gpsc_pd.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_gpsc_pd.TabIndex = 40;
            this.btnSearch_gpsc_pd.Text = "ค้นหา";
            this.btnSearch_gpsc_pd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_gpsc_pd.UseVisualStyleBackColor = true;
            this.btnSearch_gpsc_pd.Click += new System.EventHandler(this.btnSearch_gpsc_pd_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(9, 206);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(115, 13);
            this.label43.TabIndex = 15;
            this.label43.Text = "ค้นหาวัสดุ/ครุภัณฑ์หลัก";
            // 
            // txtKeyword_gpsc_pd
            // 
            this.txtKeyword_gpsc_pd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword_gpsc_pd.Location = new System.Drawing.Point(130, 203);
            this.txtKeyword_gpsc_pd.Name = "txtKeyword_gpsc_pd";
            this.txtKeyword_gpsc_pd.Size = new System.Drawing.Size(288, 21);
            this.txtKeyword_gpsc_pd.TabIndex = 7;
            this.txtKeyword_gpsc_pd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_gpsc_pd_KeyDown);
            // 
            // btnClose_panel_gpsc_pd
            // 
            this.btnClose_panel_gpsc_pd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_panel_gpsc_pd.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_panel_gpsc_pd.Image")));
            this.btnClose_panel_gpsc_pd.Location = new System.Drawing.Point(438, 397);
            this.btnClose_panel_gpsc_pd.Name = "btnClose_panel_gpsc_pd";
            this.btnClose_panel_gpsc_pd.Size = new System.Drawing.Size(45, 23);
            this.btnClose_panel_gpsc_pd.TabIndex = 3;
            this.btnClose_panel_gpsc_pd.Text = "ปิด";
            this.btnClose_panel_gpsc_pd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_panel_gpsc_pd.UseVisualStyleBackColor = true;
            this.btnClose_panel_gpsc_pd.Click += new System.EventHandler(this.btnClose_panel_gpsc_pd_Click);
            // 
            // dgPanel_pd_gpsc
            // 
            this.dgPanel_pd_gpsc.AllowUserToAddRows = false;
            this.dgPanel_pd_gpsc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPanel_pd_gpsc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgPanel_pd_gpsc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPanel_pd_gpsc.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgPanel_pd_gpsc.Location = new System.Drawing.Point(4, 236);
            this.dgPanel_pd_gpsc.Name = "dgPanel_pd_gpsc";
            this.dgPanel_pd_gpsc.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPanel_pd_gpsc.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgPanel_pd_gpsc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPanel_pd_gpsc.Size = new System.Drawing.Size(479, 159);
            this.dgPanel_pd_gpsc.TabIndex = 2;
            this.dgPanel_pd_gpsc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPanel_pd_gpsc_CellDoubleClick);
            this.dgPanel_pd_gpsc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgPanel_pd_gpsc_KeyDown);
            // 
            // pnShow_po_id
            // 
            this.pnShow_po_id.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnShow_po_id.BackColor = System.Drawing.SystemColors.Control;
            this.pnShow_po_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnShow_po_id.Controls.Add(this.cboYear);
            this.pnShow_po_id.Controls.Add(this.label3);
            this.pnShow_po_id.Controls.Add(this.btnSearch_po1);
            this.pnShow_po_id.Controls.Add(this.label36);
            this.pnShow_po_id.Controls.Add(this.txtKeyword);
            this.pnShow_po_id.Controls.Add(this.btnClose_pn_po);
            this.pnShow_po_id.Controls.Add(this.dgPo);
            this.pnShow_po_id.Location = new System.Drawing.Point(971, 4);
            this.pnShow_po_id.Name = "pnShow_po_id";
            this.pnShow_po_id.Size = new System.Drawing.Size(488, 273);
            this.pnShow_po_id.TabIndex = 101;
            this.pnShow_po_id.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "ปีงบประมาณ";
            // 
            // btnSearch_po1
            // 
            this.btnSearch_po1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_po1.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_po1.Image")));
            this.btnSearch_po1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch_po1.Location = new System.Drawing.Point(422, 6);
            this.btnSearch_po1.Name = "btnSearch_po1";
            this.btnSearch_po1.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_po1.TabIndex = 8;
            this.btnSearch_po1.Text = "ค้นหา";
            this.btnSearch_po1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch_po1.UseVisualStyleBackColor = true;
            this.btnSearch_po1.Click += new System.EventHandler(this.btnSearch_po1_Click);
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
            this.txtKeyword.TabIndex = 7;
            this.txtKeyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyword_po1_KeyDown);
            // 
            // btnClose_pn_po
            // 
            this.btnClose_pn_po.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose_pn_po.Image = ((System.Drawing.Image)(resources.GetObject("btnClose_pn_po.Image")));
            this.btnClose_pn_po.Location = new System.Drawing.Point(437, 243);
            this.btnClose_pn_po.Name = "btnClose_pn_po";
            this.btnClose_pn_po.Size = new System.Drawing.Size(45, 25);
            this.btnClose_pn_po.TabIndex = 3;
            this.btnClose_pn_po.Text = "ปิด";
            this.btnClose_pn_po.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose_pn_po.UseVisualStyleBackColor = true;
            this.btnClose_pn_po.Click += new System.EventHandler(this.btnClose_pn_po_Click);
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPo.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgPo.Location = new System.Drawing.Point(3, 31);
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(479, 210);
            this.dgPo.TabIndex = 9;
            this.dgPo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            this.dgPo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgPn_po_pd_KeyDown);
            // 
            // pnDiscount
            // 
            this.pnDiscount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnDiscount.BackColor = System.Drawing.SystemColors.Control;
            this.pnDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDiscount.Controls.Add(this.btnClosePnDiscount);
            this.pnDiscount.Controls.Add(this.btnSaveDiscount);
            this.pnDiscount.Controls.Add(this.label7);
            this.pnDiscount.Controls.Add(this.txtTax);
            this.pnDiscount.Controls.Add(this.label10);
            this.pnDiscount.Controls.Add(this.txtDiscount);
            this.pnDiscount.Controls.Add(this.label11);
            this.pnDiscount.Location = new System.Drawing.Point(1001, 438);
            this.pnDiscount.Name = "pnDiscount";
            this.pnDiscount.Size = new System.Drawing.Size(187, 119);
            this.pnDiscount.TabIndex = 107;
            this.pnDiscount.Visible = false;
            // 
            // btnClosePnDiscount
            // 
            this.btnClosePnDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnDiscount.Image")));
            this.btnClosePnDiscount.Location = new System.Drawing.Point(124, 85);
            this.btnClosePnDiscount.Name = "btnClosePnDiscount";
            this.btnClosePnDiscount.Size = new System.Drawing.Size(50, 23);
            this.btnClosePnDiscount.TabIndex = 50;
            this.btnClosePnDiscount.Text = "ปิด";
            this.btnClosePnDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClosePnDiscount.UseVisualStyleBackColor = true;
            this.btnClosePnDiscount.Click += new System.EventHandler(this.btnClosePnDiscount_Click);
            // 
            // btnSaveDiscount
            // 
            this.btnSaveDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveDiscount.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveDiscount.Image")));
            this.btnSaveDiscount.Location = new System.Drawing.Point(54, 85);
            this.btnSaveDiscount.Name = "btnSaveDiscount";
            this.btnSaveDiscount.Size = new System.Drawing.Size(66, 23);
            this.btnSaveDiscount.TabIndex = 21;
            this.btnSaveDiscount.Text = "บันทึก";
            this.btnSaveDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveDiscount.UseVisualStyleBackColor = true;
            this.btnSaveDiscount.Click += new System.EventHandler(this.btnSaveDiscount_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(9, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "ภาษี";
            // 
            // txtTax
            // 
            this.txtTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtTax.Location = new System.Drawing.Point(54, 59);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(120, 21);
            this.txtTax.TabIndex = 48;
            this.txtTax.TextChanged += new System.EventHandler(this.txtTax_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(9, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "ส่วนลด";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtDiscount.Location = new System.Drawing.Point(54, 32);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(120, 21);
            this.txtDiscount.TabIndex = 46;
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(8, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(147, 16);
            this.label11.TabIndex = 4;
            this.label11.Text = "กรอกข้อมูลส่วนลดและภาษี";
            // 
            // btnLoadDetail
            // 
            this.btnLoadDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoadDetail.Enabled = false;
            this.btnLoadDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnLoadDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadDetail.Image")));
            this.btnLoadDetail.Location = new System.Drawing.Point(614, 382);
            this.btnLoadDetail.Name = "btnLoadDetail";
            this.btnLoadDetail.Size = new System.Drawing.Size(249, 28);
            this.btnLoadDetail.TabIndex = 24;
            this.btnLoadDetail.Text = "โหลดข้อมูลจากรายละเอียดที่ขออนุมัติซื้อ/จ้าง";
            this.btnLoadDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadDetail.UseVisualStyleBackColor = true;
            this.btnLoadDetail.Click += new System.EventHandler(this.btnLoadDetail_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(791, 669);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 37);
            this.btnPrint.TabIndex = 27;
            this.btnPrint.Text = "สั่งซื้อ";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(12, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 85;
            this.label2.Text = "วันที่สั่งซื้อ";
            // 
            // mskDateOrder
            // 
            this.mskDateOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.mskDateOrder.Location = new System.Drawing.Point(144, 15);
            this.mskDateOrder.Mask = "##/##/####";
            this.mskDateOrder.Name = "mskDateOrder";
            this.mskDateOrder.Size = new System.Drawing.Size(109, 20);
            this.mskDateOrder.TabIndex = 5;
            this.mskDateOrder.TextChanged += new System.EventHandler(this.mskDateOrder_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label13.Location = new System.Drawing.Point(12, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(192, 13);
            this.label13.TabIndex = 154;
            this.label13.Text = "ต้องการให้พัสดุจัดกลุ่มครุภัณฑ์ให้หรือไม่";
            // 
            // radRequireY
            // 
            this.radRequireY.AutoSize = true;
            this.radRequireY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radRequireY.Location = new System.Drawing.Point(210, 44);
            this.radRequireY.Name = "radRequireY";
            this.radRequireY.Size = new System.Drawing.Size(38, 17);
            this.radRequireY.TabIndex = 6;
            this.radRequireY.Text = "ใช่";
            this.radRequireY.UseVisualStyleBackColor = true;
            // 
            // radRequireN
            // 
            this.radRequireN.AutoSize = true;
            this.radRequireN.Checked = true;
            this.radRequireN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.radRequireN.Location = new System.Drawing.Point(269, 44);
            this.radRequireN.Name = "radRequireN";
            this.radRequireN.Size = new System.Drawing.Size(38, 17);
            this.radRequireN.TabIndex = 7;
            this.radRequireN.TabStop = true;
            this.radRequireN.Text = "ไม่";
            this.radRequireN.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDateSend);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.btnUpdate);
            this.groupBox1.Controls.Add(this.mskDateOrder);
            this.groupBox1.Controls.Add(this.radRequireN);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.radRequireY);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox1.Location = new System.Drawing.Point(392, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(602, 67);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "กำหนดข้อมูล";
            // 
            // txtDateSend
            // 
            this.txtDateSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtDateSend.Location = new System.Drawing.Point(338, 16);
            this.txtDateSend.Name = "txtDateSend";
            this.txtDateSend.Size = new System.Drawing.Size(100, 20);
            this.txtDateSend.TabIndex = 156;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label14.Location = new System.Drawing.Point(277, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 13);
            this.label14.TabIndex = 155;
            this.label14.Text = "วันที่ส่งมอบ";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.ForeColor = System.Drawing.Color.Black;
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.Location = new System.Drawing.Point(456, 15);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(92, 37);
            this.btnUpdate.TabIndex = 108;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // cboYear
            // 
            this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(76, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 45;
            // 
            // cboUnit
            // 
            this.cboUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboUnit.Location = new System.Drawing.Point(312, 172);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(84, 30);
            this.cboUnit.TabIndex = 16;
            this.cboUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboUnit_KeyDown);
            // 
            // frm_po_detail_eGP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panelGpsc_pd);
            this.Controls.Add(this.pnDiscount);
            this.Controls.Add(this.pnShow_po_id);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnLoadDetail);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_po_detail_eGP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดการข้อมูลชุด พ.ด.2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_po_detail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_po_detail_KeyDown);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panelGpsc_pd.ResumeLayout(false);
            this.panelGpsc_pd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSub_gpsc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPanel_pd_gpsc)).EndInit();
            this.pnShow_po_id.ResumeLayout(false);
            this.pnShow_po_id.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.pnDiscount.ResumeLayout(false);
            this.pnDiscount.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		private void frm_po_detail_Load(object sender, System.EventArgs e)
		{
			// A connection left open is closed first, so the Open below does not throw on an
			// already-open connection. The connection then stays open for every later command on
			// this form.
			if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            // Summary labels and keys start empty, so nothing refers to an earlier record until
            // one is chosen.
            lbltotal_money_pd.Text = "";
            lblDiscount.Text = "";
            lblTax.Text = "";
            lblTotalMoney.Text = "";
            MoneyEdit = 0;
            ProjectID = "";
            BudgetID = "";
            id_order = "";
            num_date_send = 0;
            //--------------- load default data
            if ((gPoIdDept != "") && (gProjectID != ""))
            {
                // ProjectID is set before ShowLabel because the lookup uses it. This path does not
                // run CheckDetailPost, so btnLoadDetail keeps the disabled state set in the
                // layout.
                ProjectID = gProjectID;
                ShowLabel(gPoIdDept);
                ShowData();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The column order here matches the indexes used by show_panel_po and
        /// dgPo_CellDoubleClick: 0 is po_id_dept, 7 is the budget reference (hidden) and 8 is the
        /// project id.
        /// </summary>
        private void createDatatable_Po1()
        {
            dtPanel_po.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
        }

        /// <summary>
        /// Shows the search panel and fills it with the records returned for the login, the year
        /// chosen in cboYear and the keyword, which may be empty. The grid is rebound after the
        /// reader is closed, and the column widths are set again on each search.
        /// </summary>
        private void show_panel_po()
        {
            this.Cursor = Cursors.WaitCursor;
            dtPanel_po.Clear();
            pnShow_po_id.Location = new Point(13, 61);
            pnShow_po_id.Visible = true;
            txtKeyword.Focus();

            MyClass.QueryPo query = new MyClass.QueryPo();
            SqlDataReader dr = query.QueryPoForPD(id_login, cboYear.GetYearValue, txtKeyword.Text);

            while (dr.Read())
            {
                DataRow dataRow = dtPanel_po.NewRow();
                dataRow[0] = dr["po_id_dept"];
                dataRow[1] = dr["type_po_detail"];
                dataRow[2] = dr["budget_sname"];
                dataRow[3] = dr["project_name"];
                dataRow[4] = dr["expenditure_name"];
                double money_po = Convert.ToDouble(dr["money_po"]);
                // The amount is stored as display text with separators and two decimals. For
                // example, 12500 becomes "12,500.00".
                dataRow[5] = money_po.ToString("#,##0.00");
                dataRow[6] = dr["po_date"];
                dataRow[7] = dr["ref_budget"];
                dataRow[8] = dr["project_id"];
                dtPanel_po.Rows.Add(dataRow);
            }
            dr.Close();

            dgPo.DataSource = dtPanel_po;
            MyClass.MyStyle mStyle = new MyClass.MyStyle();
            mStyle.SetDataGridView(dgPo);
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Column 7 is hidden. Column 8 holds the project id, which dgPo_CellDoubleClick reads
            // back by index.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[1].Width = 100;
            dgPo.Columns[2].Width = 100;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[4].Width = 100;
            dgPo.Columns[5].Width = 80;
            dgPo.Columns[6].Width = 120;
            dgPo.Columns[8].Width = 120;
            this.Cursor = Cursors.Default;
        }

        private void btnShow_pn_pd_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        private void btnClose_pn_po_Click(object sender, EventArgs e)
        {
            // Clearing the keyword means the next opening of the panel searches with no keyword.
            txtKeyword.Clear();
            pnShow_po_id.Visible = false;
        }

        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        /// <summary>
        /// Enter reruns the search. Down moves focus into the grid, where Enter opens the
        /// highlighted record through dgPn_po_pd_KeyDown.
        /// </summary>
        private void txtKeyword_po1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                show_panel_po();
            }
            if (e.KeyCode == Keys.Down)
            {
                dgPo.Focus();
            }
        }

        /// <summary>
        /// KeyPreview is on for this form, so Escape pressed in any control closes both search
        /// panels and clears their keywords. Focus then returns to the detail field.
        /// </summary>
        private void frm_po_detail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                txtKeyword.Clear();
                pnShow_po_id.Visible = false;
                txtKeyword_sub_gpsc.Clear();
                txtKeyword_gpsc_pd.Clear();
                panelGpsc_pd.Visible = false;
                txtSub_detail_pd1.Focus();
            }
        }

        /// <summary>
        /// Opens the highlighted record: the project id from column 8 first, then the header and
        /// the lines. btnLoadDetail is enabled only when CheckDetailPost finds staged lines for
        /// this record. Any exception, such as one from having no current row, shows a generic
        /// no-record message.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string po_id = dgPo.CurrentRow.Cells[0].Value.ToString();
                ProjectID = dgPo.CurrentRow.Cells[8].Value.ToString();
                ShowLabel(po_id);                
                ShowData();
                if (CheckDetailPost() == 0)
                {
                    btnLoadDetail.Enabled = false;
                }
                else
                {
                    btnLoadDetail.Enabled = true;
                }
            }
            catch
            {
                MessageBox.Show("No Record!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgPn_po_pd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The handler reads dgPo.CurrentRow rather than its arguments, so passing nulls
                // works.
                dgPo_CellDoubleClick(null, null);
            }
        }

        /// <summary>
        /// Fills the header labels from SelectPoById and sets BudgetID, num_date_send, the order
        /// date, the check radio buttons and the item-type radio buttons. It then clears the entry
        /// fields and hides the search panel.
        /// </summary>
        private void ShowLabel(string PoIdDept)
        {
            MyClass.SelectPoById po = new MyClass.SelectPoById(ProjectID, PoIdDept);
            lblPoIdDept.Text = po.PoIdDept;
            lblProjectName.Text = po.ProjectName;
            lblExpenName.Text = po.ExpenditureName;
            lblTypePoName.Text = po.TypePoDetail;
            lblMoneyPo.Text = po.MoneyPo.ToString("#,##0.00");
            lblDatePo.Text = po.PoDate;
            lblBudgetName.Text = po.BudgetSname;
            BudgetID = po.BudgetId;
            // num_date_send is set before mskDateOrder.Text changes below, because that change
            // fires ShowDateSend, which adds this day count.
            num_date_send = po.NumDateSend;
            // An empty stored order date falls back to the record's own date, so the mask is
            // filled either way.
            if (po.OrderDate == "")
                mskDateOrder.Text = po.PoDate;
            else
                mskDateOrder.Text = po.OrderDate;
            // Only "1" selects radRequireY. Any other value, including an empty one, selects
            // radRequireN.
            if (po.RequireCheck == "1")
            {
                radRequireY.Checked = true;
            }
            else
            {
                radRequireN.Checked = true;
            }
            ClearText();
            pnShow_po_id.Visible = false;
            // When the record already has a stored type, the matching radio button is set and both
            // are disabled, which keeps catalogue searches on one table. "1" maps to radGPSC_2,
            // which show_gpsc treats as gpsc_hire. Other non-empty values map to radGPSC_1
            // (gpsc_durable). With no stored type, the user chooses.
            if (po.TypeGpsc != "")
            {
                if (po.TypeGpsc == "1")
                {
                    radGPSC_2.Checked = true;
                }
                else
                {
                    radGPSC_1.Checked = true;
                }
                radGPSC_1.Enabled = false;
                radGPSC_2.Enabled = false;
            }
            else
            {
                radGPSC_1.Enabled = true;
                radGPSC_2.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the entry area to add mode: it clears the item and amount fields, forgets
        /// id_order, turns off the manual total and enables only Save. Clearing the amount fields
        /// fires their TextChanged handlers, which rerun SumTotal on empty values. cboUnit is not
        /// reset.
        /// </summary>
        private void ClearText()
        {
            id_order = "";
            txtSubId.Clear();
            lblGpscID.Text = "";
            lblGpscName.Text = "";
            txtSub_detail_pd1.Clear();
            txtSub_detail_pd2.Clear();
            txtAmount_pd.Clear();
            txtMoney_pd.Clear();
            txt_pd_total.Clear();
            txt_pd_total.Enabled = false;            
            chkCal.Checked = false;
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
        }

        /// <summary>
        /// Counts the rows in po_detail_post for the selected record and project. A count above
        /// zero means there are staged lines that btnLoadDetail can copy.
        /// </summary>
        private int CheckDetailPost()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT COUNT(po_id_dept) FROM po_detail_post");
            sb.Append(" WHERE ref_project_id = @ref_project_id");
            sb.Append(" AND po_id_dept = @po_id_dept");
            SqlCommand cmd = CreateCommand(sb.ToString());
            cmd.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>
        /// The column order is fixed. Indexes 1 to 7 and 11 are read back by dgShow_pd_CellClick,
        /// and column 7, the line total, is summed by ShowData.
        /// </summary>
        private void createDatatable_pd()
        {
            dtPo_detail.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("รหัสพัสดุ/ครุภัณฑ์", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("รายละเอียดพัสดุ/ครุภัณฑ์", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("รายการย่อย", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("คุณลักษณะพิเศษ", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("ราคาต่อหน่วย", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("ราคารวม", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));
            dtPo_detail.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
        }

        /// <summary>
        /// Reloads every po_detail line of the selected record and recomputes the line sum and the
        /// net total. Two queries read the lines: first those whose gpsc_id joins gpsc_durable,
        /// then those that join gpsc_hire, each sorted by id_order. The grid therefore lists all
        /// durable-joined lines before the hire-joined ones, and a line that joins neither table is
        /// neither shown nor counted.
        /// </summary>
        private void ShowData()
        {
            this.Cursor = Cursors.WaitCursor;
            dtPo_detail.Clear();
            double total_money = 0;
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_detail.po_id_dept, po_detail.gpsc_id, gpsc_durable.GPSC_detail, po_detail.sub_detail1, po_detail.sub_detail2,");
            sb.Append(" po_detail.unit, po_detail.price_per_unit, po_detail.total_unit, po_detail.last_date, po_detail.last_time,");
            sb.Append(" po_detail.user_update, po_detail.id_order");
            sb.Append(" FROM po_detail INNER JOIN gpsc_durable ON po_detail.gpsc_id = gpsc_durable.GPSC");
            sb.Append(" WHERE po_detail.po_id_dept = @po_id_dept");
            sb.Append(" AND po_detail.ref_project_id = @ref_project_id");
            sb.Append(" ORDER BY po_detail.id_order ASC");
            
            SqlCommand cmd = CreateCommand(sb.ToString());
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dataRow = dtPo_detail.NewRow();
                dataRow[0] = dr["po_id_dept"].ToString();
                dataRow[1] = dr["gpsc_id"].ToString();
                dataRow[2] = dr["GPSC_detail"].ToString();
                dataRow[3] = dr["sub_detail1"].ToString();
                dataRow[4] = dr["sub_detail2"].ToString();
                dataRow[5] = dr["unit"].ToString();
                // Values are parsed from their string form and written back with two decimals. The
                // sum below re-parses that formatted text; for example, 1250.5 is stored as
                // "1,250.50" and adds 1250.5.
                double dPricePerUnit = Convert.ToDouble(dr["price_per_unit"].ToString());
                dataRow[6] = dPricePerUnit.ToString("#,##0.00");
                double dTotalUnit = Convert.ToDouble(dr["total_unit"].ToString());
                dataRow[7] = dTotalUnit.ToString("#,##0.00");
                dataRow[8] = dr["last_date"].ToString();
                dataRow[9] = dr["last_time"].ToString();
                dataRow[10] = dr["user_update"].ToString();
                dataRow[11] = dr["id_order"].ToString();
                dtPo_detail.Rows.Add(dataRow);
                total_money = total_money + Convert.ToDouble(dataRow[7]);
            }

            // A zero sum is shown as "0.00". The same test runs again after the second query, with
            // the full sum.
            if (total_money != 0)
            {
                lbltotal_money_pd.Text = total_money.ToString("#,##0.00");
            }
            else
            {
                lbltotal_money_pd.Text = "0.00";
            }
            // Closed here so the second query does not start while this reader is still open on
            // the shared connection.
            dr.Close();
            dgMain.DataSource = dtPo_detail;
            dgMain.Columns[11].Visible = false;
            sb.Remove(0, sb.Length);
            // Same column list and filters as the first query, joined to gpsc_hire instead. Its
            // rows are appended to the same table, and total_money keeps accumulating.
            sb.Append("SELECT po_detail.po_id_dept, po_detail.gpsc_id, gpsc_hire.GPSC_detail, po_detail.sub_detail1, po_detail.sub_detail2,");
            sb.Append(" po_detail.unit, po_detail.price_per_unit, po_detail.total_unit, po_detail.last_date, po_detail.last_time,");
            sb.Append(" po_detail.user_update, po_detail.id_order");
            sb.Append(" FROM po_detail INNER JOIN gpsc_hire ON po_detail.gpsc_id = gpsc_hire.GPSC");
            sb.Append(" WHERE (po_detail.po_id_dept = @po_id_dept)");
            sb.Append(" AND (po_detail.ref_project_id = @ref_project_id)");
            sb.Append(" ORDER BY po_detail.id_order ASC");

            SqlCommand cmd2 = CreateCommand(sb.ToString());
            cmd2.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd2.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
            SqlDataReader dr2 = cmd2.ExecuteReader();
            while (dr2.Read())
            {
                DataRow dataRow = dtPo_detail.NewRow();
                dataRow[0] = dr2["po_id_dept"].ToString();
                dataRow[1] = dr2["gpsc_id"].ToString();
                dataRow[2] = dr2["GPSC_detail"].ToString();
                dataRow[3] = dr2["sub_detail1"].ToString();
                dataRow[4] = dr2["sub_detail2"].ToString();
                dataRow[5] = dr2["unit"].ToString();
                double dPricePerUnit = Convert.ToDouble(dr2["price_per_unit"].ToString());
                dataRow[6] = dPricePerUnit.ToString("#,##0.00");
                double dTotalUnit = Convert.ToDouble(dr2["total_unit"].ToString());
                dataRow[7] = dTotalUnit.ToString("#,##0.00");
                dataRow[8] = dr2["last_date"].ToString();
                dataRow[9] = dr2["last_time"].ToString();
                dataRow[10] = dr2["user_update"].ToString();
                dataRow[11] = dr2["id_order"].ToString();
                dtPo_detail.Rows.Add(dataRow);
                total_money = total_money + Convert.ToDouble(dataRow[7]);
            }

            if (total_money != 0)
            {
                lbltotal_money_pd.Text = total_money.ToString("#,##0.00");
            }
            else
            {
                lbltotal_money_pd.Text = "0.00";
            }
            dr2.Close(); 
            dgMain.DataSource = dtPo_detail;            
            MyClass.MyStyle mStyle = new MyClass.MyStyle();
            mStyle.SetDataGridView(dgMain);
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[11].Visible = false;
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[3].Width = 150;
            dgMain.Columns[4].Width = 150;
            dgMain.Columns[5].Width = 50;
            dgMain.Columns[6].Width = 80;
            dgMain.Columns[7].Width = 80;
            // The net total depends on the complete line sum, so discount and tax are read only
            // after both queries have run.
            ShowDiscount(total_money);
            this.Cursor = Cursors.Default;
        }

        private void ShowDiscount(double total_money)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT discount, tax FROM tb_discount WHERE ref_po_id_dept = @ref_po_id_dept");
            sb.Append(" AND ref_budget_id = @ref_budget_id AND ref_project_id = @ref_project_id");
            SqlCommand cmd = CreateCommand(sb.ToString());
            cmd.Parameters.AddWithValue("@ref_po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@ref_budget_id", BudgetID ?? "");
            cmd.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
            DataTable dt = new DataTable();
            dt = SelectTable(cmd);
            double discount = 0;
            double tax = 0;
            if (dt.Rows.Count > 0)
            {
                discount = Convert.ToDouble(dt.Rows[0]["discount"]);
                lblDiscount.Text = discount.ToString("#,##0.00");
                tax = Convert.ToDouble(dt.Rows[0]["tax"]);
                lblTax.Text = tax.ToString("#,##0.00");
                if (discount == 0)
                {
                    lblDiscount.Text = "-";
                }
                if (tax == 0)
                {
                    lblTax.Text = "-";
                }
            }
            else
            {
                lblDiscount.Text = "-";
                lblTax.Text = "-";
            }
            double net = discount - tax;
            double total_money_net = total_money - discount;
            total_money_net = total_money_net + tax;
            if (total_money_net != 0)
            {
                lblTotalMoney.Text = total_money_net.ToString("#,##0.00");
            }
            else
            {
                lblTotalMoney.Text = "0.00";
            }
        }

        private void btnShow_pn_gpsc_pd_Click(object sender, EventArgs e)
        {
            show_gpsc();
        }

        /// <summary>
        /// Enter opens the catalogue panel, the same as the button beside the item code.
        /// </summary>
        private void txtGpsc_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                show_gpsc();
            }
        }

        /// <summary>
        /// Opens the catalogue panel with a five-row preview from the table chosen by the radio
        /// buttons: gpsc_durable when radGPSC_1 is checked, otherwise gpsc_hire. Both keyword boxes
        /// are cleared, and focus goes to the sub-item search.
        /// </summary>
        private void show_gpsc()
        {
            txtKeyword_sub_gpsc.Clear();
            txtKeyword_gpsc_pd.Clear();
            panelGpsc_pd.Location = new Point(312, 139);
            panelGpsc_pd.Visible = true;
            sb.Remove(0, sb.Length);
            if (radGPSC_1.Checked == true)
            {
                sb.Append("SELECT TOP (5) GPSC, GPSC_detail FROM gpsc_durable");
            }
            else
            {
                sb.Append("SELECT TOP (5) GPSC, GPSC_detail FROM gpsc_hire");
            }
            show_panel_gpsc(sb.ToString());
            txtKeyword_sub_gpsc.Focus();
        }

        private void createData_head_panel_gpsc()
        {
            dtgpsc.Columns.Add(new DataColumn("หมายเลขพัสดุ/ครุภัณฑ์", typeof(string)));
            dtgpsc.Columns.Add(new DataColumn("รายละเอียดพัสดุ/ครุภัณฑ์", typeof(string)));
        }

        /// <summary>
        /// Runs the given SQL and refills the lower catalogue grid. Any query passed in must return
        /// columns named GPSC and GPSC_detail, because they are read by name.
        /// </summary>
        private void show_panel_gpsc(string sql)
        {
            dtgpsc.Clear();
            SqlDataReader dr = mData.SelectByDataReader(sql);
            while (dr.Read())
            {
                DataRow dataRow = dtgpsc.NewRow();
                dataRow[0] = dr["GPSC"].ToString();
                dataRow[1] = dr["GPSC_detail"].ToString();
                dtgpsc.Rows.Add(dataRow);
            }
            dr.Close();

            dgPanel_pd_gpsc.DataSource = dtgpsc;
            MyClass.MyStyle mStyle = new MyClass.MyStyle();
            mStyle.SetDataGridView(dgPanel_pd_gpsc);
            dgPanel_pd_gpsc.Columns[0].Width = 120;
            dgPanel_pd_gpsc.Columns[1].Width = 230;
            dgPanel_pd_gpsc.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Runs the sub-item search, the same as pressing Enter in its keyword box.
        /// </summary>
        private void btnSearch_sub_gpsc_Click(object sender, EventArgs e)
        {
            show_sub_gpsc();
        }

        private void txtKeyword_sub_gpsc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                show_sub_gpsc();
            }
        }

        /// <summary>
        /// Searches gpsc_normeto for sub-items whose detail contains the keyword and lists each hit
        /// with its main item from gpsc_durable. An empty keyword only shows a warning. The lower
        /// grid is emptied first, so a main item from an earlier search cannot be confirmed
        /// together with a new sub-item.
        /// </summary>
        private void show_sub_gpsc()
        {
            if (txtKeyword_sub_gpsc.Text == "")
            {
                MessageBox.Show("กรุณากรอกคำที่ต้องการค้นหา", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtKeyword_sub_gpsc.Focus();
            }
            else
            {
                dtgpsc.Clear();
                dtSub_gpsc = new DataTable();
                dtSub_gpsc.Columns.Add(new DataColumn("รหัสพัสดุ/ครุภัณฑ์ย่อย", typeof(string)));
                dtSub_gpsc.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                dtSub_gpsc.Columns.Add(new DataColumn("ครุภัณฑ์หลัก", typeof(string)));
                dtSub_gpsc.Columns.Add(new DataColumn("รหัสครุภัณฑ์หลัก", typeof(string)));
                sb.Remove(0, sb.Length);
                sb.Append("SELECT gpsc_normeto.id_sub_gpsc, gpsc_normeto.sub_gpsc_detail, gpsc_durable.GPSC_detail, gpsc_durable.GPSC");
                sb.Append(" FROM gpsc_durable INNER JOIN gpsc_normeto ON gpsc_durable.GPSC = gpsc_normeto.ref_id_gpsc");
                // Apostrophes in the keyword are doubled before it is placed inside the quoted
                // LIKE pattern; for example, a'b becomes a''b.
                sb.Append(" WHERE gpsc_normeto.sub_gpsc_detail LIKE '%" + txtKeyword_sub_gpsc.Text.Replace("'", "''") + "%'");
                SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
                while (dr.Read())
                {
                    DataRow dataRow = dtSub_gpsc.NewRow();
                    dataRow[0] = dr["id_sub_gpsc"].ToString();
                    dataRow[1] = dr["sub_gpsc_detail"].ToString();
                    dataRow[2] = dr["GPSC_detail"].ToString();
                    dataRow[3] = dr["GPSC"].ToString();
                    dtSub_gpsc.Rows.Add(dataRow);
                }
                dr.Close();

                dgSub_gpsc.DataSource = dtSub_gpsc;
                MyClass.MyStyle mStyle = new MyClass.MyStyle();
                mStyle.SetDataGridView(dgSub_gpsc);
                dgSub_gpsc.Columns[0].Width = 120;
                dgSub_gpsc.Columns[1].Width = 120;
                dgSub_gpsc.Columns[2].Width = 120;
                dgSub_gpsc.Columns[3].Width = 120;
                dgSub_gpsc.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgSub_gpsc.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgSub_gpsc.Focus();
            }
        }

        /// <summary>
        /// Closing does not reset sub_gpsc, so a sub-item picked before closing still applies to
        /// the next main-item pick.
        /// </summary>
        private void btnClose_panel_gpsc_pd_Click(object sender, EventArgs e)
        {
            panelGpsc_pd.Visible = false;
        }

        private void dgSub_gpsc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            CurrentSubGpsc();
        }

        /// <summary>
        /// Stores the picked sub-item's detail in sub_gpsc and shows only its main item (column 3)
        /// in the lower grid, always taken from gpsc_durable. The user then confirms that main item
        /// through CurrentDgGpsc.
        /// </summary>
        private void CurrentSubGpsc()
        {
            if (dgSub_gpsc.CurrentRow == null)
            {
                return;
            }
            string keyword = dgSub_gpsc.CurrentRow.Cells[3].Value.ToString();
            sub_gpsc = dgSub_gpsc.CurrentRow.Cells[1].Value.ToString();            
            if (keyword.ToString() != "")
            {
                string sql = "SELECT GPSC, GPSC_detail FROM gpsc_durable WHERE GPSC='" + keyword.ToString().Replace("'", "''") + "'";
                dtgpsc.Clear();
                show_panel_gpsc(sql);
            }
        }

        /// <summary>
        /// Runs the main-item search, the same as pressing Enter in its keyword box.
        /// </summary>
        private void btnSearch_gpsc_pd_Click(object sender, EventArgs e)
        {
            show_gpsc2();
        }

        private void txtKeyword_gpsc_pd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                show_gpsc2();
            }
        }

        /// <summary>
        /// Searches the main-item table chosen by the radio buttons for a detail that contains the
        /// keyword or a code equal to it. Focus moves into the results only when something was
        /// found; otherwise it stays in the keyword box so the user can keep typing.
        /// </summary>
        private void show_gpsc2()
        {
            if (txtKeyword_gpsc_pd.Text != "")
            {
                string keyword = txtKeyword_gpsc_pd.Text.Replace("'", "''");
                sb.Remove(0, sb.Length);
                if (radGPSC_1.Checked == true)
                {                    
                    sb.Append("SELECT GPSC, GPSC_detail FROM gpsc_durable");
                    sb.Append(" WHERE GPSC_detail LIKE '%" + keyword +
                        "%' OR GPSC='" + keyword + "'");
                }
                else
                {
                    sb.Append("SELECT GPSC, GPSC_detail FROM gpsc_hire");
                    sb.Append(" WHERE GPSC_detail LIKE '%" + keyword +
                        "%' OR GPSC='" + keyword + "'");
                }
                show_panel_gpsc(sb.ToString());
                if (dtgpsc.Rows.Count > 0)
                {
                    dgPanel_pd_gpsc.Focus();
                }
            }
        }

        private void dgPanel_pd_gpsc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CurrentDgGpsc();
        }

        /// <summary>
        /// Copies the highlighted main item into the entry fields. txtSub_detail_pd1 takes the
        /// stored sub-item detail when one was picked, otherwise the main item's detail. With no
        /// current row the access throws, and the catch shows a no-record message.
        /// </summary>
        private void CurrentDgGpsc()
        {
            try
            {
                object gpsc_id = dgPanel_pd_gpsc.CurrentRow.Cells[0].Value;
                if (gpsc_id.ToString() != "")
                {
                    lblGpscID.Text = gpsc_id.ToString();
                    lblGpscName.Text = dgPanel_pd_gpsc.CurrentRow.Cells[1].Value.ToString();
                    if (sub_gpsc != "")
                    {
                        txtSub_detail_pd1.Text = sub_gpsc;
                    }
                    else
                    {
                        txtSub_detail_pd1.Text = dgPanel_pd_gpsc.CurrentRow.Cells[1].Value.ToString();
                    }
                    //---- clear text
                    sub_gpsc = "";
                    panelGpsc_pd.Visible = false;
                    txtSub_detail_pd1.Focus();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When checked, the value typed in txt_pd_total replaces quantity × unit price in the add
        /// and edit handlers. Unchecking disables the box but keeps its text.
        /// </summary>
        private void chkCal_Click(object sender, EventArgs e)
        {
            if (chkCal.Checked == true)
            {
                txt_pd_total.Enabled = true;
                txt_pd_total.Focus();
            }
            else
            {
                txt_pd_total.Enabled = false;
            }
        }

        /// <summary>
        /// Adds one line after checking that the net total plus the new line does not exceed
        /// lblMoneyPo. It then inserts into po_detail and updates the record's order date, check
        /// flags and delivery date in po_main, both in one transaction. Example: with a limit of
        /// 10,000.00, a net of 8,000.00 and a new line of 3 × 800 = 2,400, the sum is 10,400 &gt;
        /// 10,000, so the add is refused.
        /// </summary>
        private void btnAdd_gpsc_pd_Click(object sender, EventArgs e)
        {
            // The date test compares against the mask text with no digits entered, so a blank
            // order date blocks the save.
            if (lblPoIdDept.Text == "" || lblGpscID.Text == "" || txtSub_detail_pd1.Text == ""
                || txtAmount_pd.Text == "" || txtMoney_pd.Text == "" || mskDateOrder.Text == "  /  /")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", "คำแนะนำ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                double money_po = Convert.ToDouble(lblMoneyPo.Text);//--จำนวนเงินตาม พ.ด.1
                // This is the net total after discount and tax from ShowDiscount, not the raw line
                // sum, so a discount leaves more room under the limit and a tax leaves less.
                double total_money = Convert.ToDouble(lblTotalMoney.Text);//--จำนวนเงินรวม
                double total_money_i = 0;
                if (chkCal.Checked == true)
                {
                    if (txt_pd_total.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุราคารวม", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txt_pd_total.Focus();
                        return;
                    }
                    else
                    {
                        total_money_i = Convert.ToDouble(txt_pd_total.Text);//--จำนวนเงิน นบ.
                    }
                }
                else
                {
                    total_money_i = Convert.ToDouble(txtAmount_pd.Text) * Convert.ToDouble(txtMoney_pd.Text);
                }
                if ((total_money + total_money_i) > money_po)
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DialogResult dlr_01 = MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlr_01 == DialogResult.Yes)
                    {
                        // The transaction begins before the insert, so RequireCheckStatus, which
                        // runs in between, joins it through CreateCommand. SqlClient requires
                        // every command on a connection with a pending local transaction to carry
                        // that transaction.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            MyClass.CurrentDate mCurrentDate = new MyClass.CurrentDate();
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO po_detail(po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1");
                            sb.Append(", sub_detail2, unit, price_per_unit, total_unit, last_date, last_time, user_update, ref_unit_id)");
                            sb.Append(" VALUES(@po_id_dept, @ref_project_id, @ref_budget_id");
                            sb.Append(", @gpsc_id, @sub_detail1, @sub_detail2");
                            sb.Append(", @unit, @price_per_unit, @total_unit");
                            sb.Append(", @last_date, @last_time, @user_update, @ref_unit_id)");
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            cmd.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
                            cmd.Parameters.AddWithValue("@ref_budget_id", BudgetID ?? "");
                            cmd.Parameters.AddWithValue("@gpsc_id", lblGpscID.Text);
                            cmd.Parameters.AddWithValue("@sub_detail1", txtSub_detail_pd1.Text);
                            cmd.Parameters.AddWithValue("@sub_detail2", txtSub_detail_pd2.Text);
                            cmd.Parameters.AddWithValue("@unit", txtAmount_pd.Text);
                            cmd.Parameters.AddWithValue("@price_per_unit", txtMoney_pd.Text);
                            // total_unit stores the computed or manual total, while unit and
                            // price_per_unit store the typed text. With a manual total, the three
                            // values need not multiply out.
                            cmd.Parameters.AddWithValue("@total_unit", total_money_i.ToString());
                            cmd.Parameters.AddWithValue("@last_date", mCurrentDate.ShortDate ?? "");
                            cmd.Parameters.AddWithValue("@last_time", mCurrentDate.ShortTime ?? "");
                            cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                            cmd.Parameters.AddWithValue("@ref_unit_id", cboUnit.GetUnitValue ?? "");
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;
                            int result = cmd.ExecuteNonQuery();

                            // The status is read inside the transaction. A stored status is kept
                            // as it is; only an empty status gets a value written: "1" if
                            // radRequireY is checked, otherwise "0".
                            string require_check_status_t = RequireCheckStatus();
                            string require_check_status = "";
                            if (require_check_status_t == "")
                            {
                                if (radRequireY.Checked == true)
                                {
                                    require_check_status = "1";
                                }
                                else
                                {
                                    require_check_status = "0";
                                }
                            }

                            // require_check itself always follows the radio buttons, whatever
                            // status is stored.
                            int require_check_t = 0;
                            if (radRequireY.Checked)
                            {
                                require_check_t = 1;
                            }
                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE po_main SET order_date = @order_date");
                            sb.Append(", require_check = @require_check");
                            // The status column is set only when no status is stored. The
                            // @require_check_status parameter is added in both cases and goes
                            // unused when the column is left out.
                            if (require_check_status_t == "")
                            {
                                sb.Append(", require_check_status = @require_check_status");
                            }
                            sb.Append(", date_send = @date_send");
                            sb.Append(" WHERE project_id = @project_id");
                            sb.Append(" AND po_id_dept = @po_id_dept");
                            SqlCommand cmd1 = new SqlCommand();
                            cmd1.CommandText = sb.ToString();
                            cmd1.CommandType = CommandType.Text;
                            cmd1.Parameters.AddWithValue("@order_date", mskDateOrder.Text);
                            cmd1.Parameters.AddWithValue("@require_check", require_check_t.ToString());
                            cmd1.Parameters.AddWithValue("@require_check_status", require_check_status);
                            cmd1.Parameters.AddWithValue("@date_send", txtDateSend.Text);
                            cmd1.Parameters.AddWithValue("@project_id", ProjectID ?? "");
                            cmd1.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            cmd1.Connection = conn.dbcon;
                            cmd1.Transaction = tr;
                            int result1 = cmd1.ExecuteNonQuery();

                            // Both statements must affect a row. If no po_main row matches the
                            // project and record, the new line is rolled back as well.
                            if (result == 0 || result1 == 0)
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                tr.Commit();
                                MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Reloading refreshes lblTotalMoney, which the next add or edit
                                // check reads.
                                ShowData();
                                ClearText();
                            }
                        }
                        catch (Exception ex)
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Loads the clicked line into the entry fields for editing or deleting and switches the
        /// buttons to edit mode. Setting txtAmount_pd and txtMoney_pd fires SumTotal, which
        /// rewrites txt_pd_total. The stored total is therefore assigned afterwards, so the box
        /// shows the saved value rather than a recomputed one.
        /// </summary>
        private void dgShow_pd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ClearText();
                lblGpscID.Text = dgMain.CurrentRow.Cells[1].Value.ToString();
                lblGpscName.Text = dgMain.CurrentRow.Cells[2].Value.ToString();
                txtSub_detail_pd1.Text = dgMain.CurrentRow.Cells[3].Value.ToString();
                txtSub_detail_pd2.Text = dgMain.CurrentRow.Cells[4].Value.ToString();
                txtAmount_pd.Text = dgMain.CurrentRow.Cells[5].Value.ToString();
                double price_per_unit = Convert.ToDouble(dgMain.CurrentRow.Cells[6].Value.ToString());
                // "#,###.##" drops trailing zeros and shows zero as empty text; for example,
                // 1250.50 becomes "1,250.5".
                txtMoney_pd.Text = price_per_unit.ToString("#,###.##");
                MoneyEdit = Convert.ToDouble(dgMain.CurrentRow.Cells[7].Value.ToString());
                txt_pd_total.Text = MoneyEdit.ToString("#,###.##");
                id_order = dgMain.CurrentRow.Cells[11].Value.ToString();
                // The unit is looked up by id_order in tb_unit. If nothing joins, cboUnit keeps
                // whatever it showed before.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT po_detail.ref_unit_id, tb_unit.name_unit");
                sb.Append(" FROM po_detail, tb_unit");
                sb.Append(" WHERE po_detail.ref_unit_id=tb_unit.id_unit");
                sb.Append(" AND po_detail.id_order=@id_order");
                SqlCommand cmd = CreateCommand(sb.ToString());
                cmd.Parameters.AddWithValue("@id_order", dgMain.CurrentRow.Cells[11].Value.ToString());
                DataTable dt = new DataTable();
                dt = SelectTable(cmd);
                if (dt.Rows.Count > 0)
                {
                    cboUnit.SetUnit(dt.Rows[0]["ref_unit_id"].ToString(), dt.Rows[0]["name_unit"].ToString());
                }
                btnDelete.Enabled = true;
                btnEdit.Enabled = true;
                btnCancle.Enabled = true;
                btnSave.Enabled = false;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Updates the picked line, matched by id_order alone, after a limit check that swaps the
        /// line's old total (MoneyEdit) for its new one. po_main is not touched by an edit.
        /// </summary>
        private void btnEdit_pd_Click(object sender, EventArgs e)
        {
            if (txtSub_detail_pd1.Text == "" || txtAmount_pd.Text == "" || txtMoney_pd.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", "คำแนะนำ",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Computed even in manual mode, but only used when chkCal is off.
                double total_money_i = Convert.ToDouble(txtAmount_pd.Text) * Convert.ToDouble(txtMoney_pd.Text);
                if (chkCal.Checked == true)
                {
                    if (txt_pd_total.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุราคารวม", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txt_pd_total.Focus();
                        return;
                    }
                    // Example: a net of 9,000, an old line of 2,000 and a manual total of 3,500
                    // against a limit of 10,000 give 9,000 − 2,000 + 3,500 = 10,500 > 10,000, so
                    // the edit is refused.
                    if ((Convert.ToDouble(lblTotalMoney.Text) - MoneyEdit + Convert.ToDouble(txt_pd_total.Text))
                        > Convert.ToDouble(lblMoneyPo.Text))
                    {
                        MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    if ((Convert.ToDouble(lblTotalMoney.Text) - MoneyEdit + total_money_i) > Convert.ToDouble(lblMoneyPo.Text))
                    {
                        MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                DialogResult dlr_01 = MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlr_01 == DialogResult.Yes)
                {
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        sb.Remove(0, sb.Length);
                        // Add takes its date and time from MyClass.CurrentDate, while edit stamps
                        // them with DateTime.Now in the current culture's short formats.
                        string str_date = DateTime.Now.ToShortDateString();
                        string str_time = DateTime.Now.ToShortTimeString();
                        sb.Append("UPDATE po_detail SET gpsc_id = @gpsc_id");
                        sb.Append(", sub_detail1 = @sub_detail1");
                        sb.Append(", sub_detail2 = @sub_detail2");
                        sb.Append(", unit = @unit");
                        sb.Append(",price_per_unit = @price_per_unit");
                        sb.Append(", ref_unit_id = @ref_unit_id");
                        sb.Append(",last_date = @last_date");
                        sb.Append(", last_time = @last_time");
                        sb.Append(", user_update = @user_update");
                        sb.Append(", total_unit = @total_unit");
                        sb.Append(" WHERE id_order = @id_order");
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = sb.ToString();
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.AddWithValue("@gpsc_id", lblGpscID.Text);
                        cmd.Parameters.AddWithValue("@sub_detail1", txtSub_detail_pd1.Text);
                        cmd.Parameters.AddWithValue("@sub_detail2", txtSub_detail_pd2.Text);
                        cmd.Parameters.AddWithValue("@unit", txtAmount_pd.Text);
                        cmd.Parameters.AddWithValue("@price_per_unit", txtMoney_pd.Text);
                        cmd.Parameters.AddWithValue("@ref_unit_id", cboUnit.GetUnitValue ?? "");
                        cmd.Parameters.AddWithValue("@last_date", str_date);
                        cmd.Parameters.AddWithValue("@last_time", str_time);
                        cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                        if (chkCal.Checked == true)
                        {
                            cmd.Parameters.AddWithValue("@total_unit", txt_pd_total.Text);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@total_unit", total_money_i.ToString());
                        }
                        cmd.Parameters.AddWithValue("@id_order", id_order ?? "");
                        cmd.Connection = conn.dbcon;
                        cmd.Transaction = tr;
                        int result = cmd.ExecuteNonQuery();

                        if (result == 0)
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            tr.Commit();
                            MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Reset so that a later check made without a picked line subtracts
                            // nothing.
                            MoneyEdit = 0;
                            ShowData();
                            ClearText();
                        }
                    }
                    catch (Exception ex)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the picked line, matched by both the record and id_order.
        /// The button is enabled only after a grid click has set id_order.
        /// </summary>
        private void btnDelete_pd_Click(object sender, EventArgs e)
        {
            DialogResult dlr_01 = MessageBox.Show("คุณต้องการลบข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlr_01 == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("DELETE FROM po_detail WHERE po_id_dept = @po_id_dept");
                    sb.Append(" AND id_order = @id_order");
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    cmd.Parameters.AddWithValue("@id_order", id_order ?? "");
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    int result = cmd.ExecuteNonQuery();

                    // Zero affected rows means no line matched, for example because id_order was
                    // empty. The transaction is rolled back and nothing is reloaded.
                    if (result == 0)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        tr.Commit();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน",MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ShowData();
                        ClearText();
                    }
                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด",MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Leaves edit mode without saving and clears the grid selection, so the next grid click is
        /// needed before edit or delete can be used again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearText();
            dgMain.ClearSelection();
            btnSave.Enabled = true;
        }

        private void dgPanel_pd_gpsc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CurrentDgGpsc();
            }
        }

        /// <summary>
        /// Enter picks the sub-item and moves focus to the lower grid, where a second Enter
        /// confirms the main item.
        /// </summary>
        private void dgSub_gpsc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CurrentSubGpsc();
                dgPanel_pd_gpsc.Focus();
            }
        }

        /// <summary>
        /// Enter walks through the entry fields in order: detail, special detail, quantity, unit,
        /// unit price and then the Save button. Up from the second detail field returns to the
        /// barcode field.
        /// </summary>
        private void txtSub_detail_pd1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSub_detail_pd2.Focus();
            }
        }

        private void txtSub_detail_pd2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAmount_pd.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                txtSubId.Focus();
                txtSubId.SelectAll();
            }
        }

        private void txtAmount_pd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboUnit.Focus();
            }
        }

        /// <summary>
        /// Enter only moves focus to Save; nothing is stored until the button is used.
        /// </summary>
        private void txtMoney_pd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSave.Focus();
            }
        }

        /// <summary>
        /// Opens the discount/tax panel, prefilled from the stored tb_discount row, or blank when
        /// no row exists.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            txtDiscount.Clear();
            txtTax.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT discount, tax FROM tb_discount WHERE ref_po_id_dept = @ref_po_id_dept");
            sb.Append(" AND ref_budget_id = @ref_budget_id AND ref_project_id = @ref_project_id");
            SqlCommand cmd = CreateCommand(sb.ToString());
            cmd.Parameters.AddWithValue("@ref_po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@ref_budget_id", BudgetID ?? "");
            cmd.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
            DataTable dt = new DataTable();
            dt = SelectTable(cmd);
            if (dt.Rows.Count > 0)
            {
                double discount = Convert.ToDouble(dt.Rows[0]["discount"]);
                txtDiscount.Text = discount.ToString();
                double tax = Convert.ToDouble(dt.Rows[0]["tax"]);
                txtTax.Text = tax.ToString();
            }
            pnDiscount.Location = new Point(143, 257);
            pnDiscount.Visible = true;
            txtDiscount.Focus();
        }

        /// <summary>
        /// Inserts or updates the single tb_discount row for the record, budget and project, then
        /// reloads so the net total reflects it. One of the two fields may be left blank, but not
        /// both.
        /// </summary>
        private void btnSaveDiscount_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิกก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtDiscount.Text == "" && txtTax.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูล", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult dlr_01 = MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlr_01 == DialogResult.Yes)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT discount, tax FROM tb_discount WHERE ref_po_id_dept = @ref_po_id_dept");
                    sb.Append(" AND ref_budget_id = @ref_budget_id AND ref_project_id = @ref_project_id");
                    SqlCommand cmdSelect = CreateCommand(sb.ToString());
                    cmdSelect.Parameters.AddWithValue("@ref_po_id_dept", lblPoIdDept.Text);
                    cmdSelect.Parameters.AddWithValue("@ref_budget_id", BudgetID ?? "");
                    cmdSelect.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
                    DataTable dt = new DataTable();
                    // The existence check runs before the transaction begins, so it is not part of
                    // that transaction.
                    dt = SelectTable(cmdSelect);
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        sb.Remove(0, sb.Length);
                        // With no row yet the values are inserted; otherwise the existing row is
                        // overwritten with both values.
                        if (dt.Rows.Count <= 0)
                        {
                            sb.Append("INSERT INTO tb_discount(ref_project_id, ref_budget_id, discount, tax, ref_po_id_dept)");
                            sb.Append(" VALUES(@ref_project_id, @ref_budget_id");
                            sb.Append(", @discount, @tax, @ref_po_id_dept)");
                        }
                        else
                        {
                            sb.Append("UPDATE tb_discount SET discount = @discount");
                            sb.Append(", tax = @tax");
                            sb.Append(" WHERE ref_po_id_dept = @ref_po_id_dept");
                            sb.Append(" AND ref_budget_id = @ref_budget_id");
                            sb.Append(" AND ref_project_id = @ref_project_id");
                        }
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = sb.ToString();
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
                        cmd.Parameters.AddWithValue("@ref_budget_id", BudgetID ?? "");
                        cmd.Parameters.AddWithValue("@discount", txtDiscount.Text);
                        cmd.Parameters.AddWithValue("@tax", txtTax.Text);
                        cmd.Parameters.AddWithValue("@ref_po_id_dept", lblPoIdDept.Text);
                        cmd.Connection = conn.dbcon;
                        cmd.Transaction = tr;
                        int result = cmd.ExecuteNonQuery();
                        if (result == 0)
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            tr.Commit();
                            MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            pnDiscount.Visible = false;
                            ShowData();
                        }
                    }
                    catch (Exception ex)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void btnClosePnDiscount_Click(object sender, EventArgs e)
        {
            // Closing discards whatever was typed in the panel; btnDiscount reloads the stored
            // values the next time it opens.
            pnDiscount.Visible = false;
            btnSave.Focus();
        }

        /// <summary>
        /// Deletes the record's tb_discount row after confirmation. Only a negative affected count
        /// rolls back, so deleting when no row exists still commits and reports success.
        /// </summary>
        private void btnDelDiscount_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิกก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult dlr_01 = MessageBox.Show("ต้องการลบข้อมูลส่วนลด/ภาษี ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlr_01 == DialogResult.Yes)
                {
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("DELETE FROM tb_discount WHERE ref_po_id_dept = @ref_po_id_dept");
                        sb.Append(" AND ref_budget_id = @ref_budget_id");
                        sb.Append(" AND ref_project_id = @ref_project_id");
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = sb.ToString();
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.AddWithValue("@ref_po_id_dept", lblPoIdDept.Text);
                        cmd.Parameters.AddWithValue("@ref_budget_id", BudgetID ?? "");
                        cmd.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
                        cmd.Connection = conn.dbcon;
                        cmd.Transaction = tr;
                        int result = cmd.ExecuteNonQuery();
                        if (result < 0)
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            tr.Commit();
                            MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ShowData();
                        }
                    }
                    catch (Exception ex)
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Rejects a non-numeric entry by removing its last character. The new text fires this
        /// handler again, so characters keep being dropped until the text parses or is empty.
        /// Example: pasting "a1" drops "1" and then "a", leaving an empty box. SumTotal then runs
        /// on the result.
        /// </summary>
        private void txtAmount_pd_TextChanged(object sender, EventArgs e)
        {
            if(txtAmount_pd.Text != "")
            {
                try
                {
                    double check = double.Parse(txtAmount_pd.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int length = txtAmount_pd.Text.Length;
                    txtAmount_pd.Text = txtAmount_pd.Text.Substring(0, length - 1);
                }
            }
            SumTotal();
        }

        /// <summary>
        /// Same trailing-character rejection as the quantity field, applied to the unit price,
        /// followed by SumTotal.
        /// </summary>
        private void txtMoney_pd_TextChanged(object sender, EventArgs e)
        {
            if (txtMoney_pd.Text != "")
            {
                try
                {
                    double check = double.Parse(txtMoney_pd.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int length = txtMoney_pd.Text.Length;
                    txtMoney_pd.Text = txtMoney_pd.Text.Substring(0, length - 1);
                }
            }
            SumTotal();
        }

        /// <summary>
        /// Sets txt_pd_total to quantity × unit price, treating an empty field as 0. Example: 3 ×
        /// 1,250.50 = 3751.5, shown as "3,751.5"; a zero product shows as empty text. The result is
        /// rewritten on every quantity or price change, including any manual value typed while
        /// chkCal is on.
        /// </summary>
        private void SumTotal()
        {
            try
            {
                double amount = 0;
                double price = 0;
                if (txtAmount_pd.Text != "")
                {
                    amount = Convert.ToDouble(txtAmount_pd.Text);
                }
                if (txtMoney_pd.Text != "")
                {
                    price = Convert.ToDouble(txtMoney_pd.Text);
                }
                double total = amount * price;
                txt_pd_total.Text = total.ToString("#,###.##");
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }            
        }

        /// <summary>
        /// Only validates the text. The add and edit handlers read the value when chkCal is on.
        /// </summary>
        private void txt_pd_total_TextChanged(object sender, EventArgs e)
        {
            if (txt_pd_total.Text != "")
            {
                try
                {
                    double check = double.Parse(txt_pd_total.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int length = txt_pd_total.Text.Length;
                    txt_pd_total.Text = txt_pd_total.Text.Substring(0, length - 1);
                }
            }
        }

        /// <summary>
        /// Same trailing-character rejection as the amount fields. Blank is allowed, which
        /// btnSaveDiscount accepts as long as the tax is filled in.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            if (txtDiscount.Text != "")
            {
                try
                {
                    double check = double.Parse(txtDiscount.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int length = txtDiscount.Text.Length;
                    txtDiscount.Text = txtDiscount.Text.Substring(0, length - 1);
                }
            }
        }

        /// <summary>
        /// Same trailing-character rejection as the discount field.
        /// </summary>
        private void txtTax_TextChanged(object sender, EventArgs e)
        {
            if (txtTax.Text != "")
            {
                try
                {
                    double check = double.Parse(txtTax.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int length = txtTax.Text.Length;
                    txtTax.Text = txtTax.Text.Substring(0, length - 1);
                }
            }
        }

        /// <summary>
        /// Enter moves from the unit to the unit price field.
        /// </summary>
        private void cboUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMoney_pd.Focus();
            }
        }

        /// <summary>
        /// Runs an exact-code lookup in gpsc_normeto on every change. A match fills the main item
        /// and the sub-item detail, and no match clears them. Emptying the box leaves the fields as
        /// they were.
        /// </summary>
        private void txtSubId_TextChanged(object sender, EventArgs e)
        {
            if (txtSubId.Text != "")
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT gpsc_normeto.id_sub_gpsc, gpsc_normeto.sub_gpsc_detail, gpsc_normeto.ref_id_gpsc, gpsc_durable.GPSC_detail");
                sb.Append(" FROM gpsc_normeto INNER JOIN gpsc_durable ON gpsc_normeto.ref_id_gpsc = gpsc_durable.GPSC");
                sb.Append(" WHERE (gpsc_normeto.id_sub_gpsc = '" + txtSubId.Text.Replace("'", "''") + "')");
                DataTable dt = new DataTable();
                dt = mData.SelectByDataTable(sb.ToString());
                if (dt.Rows.Count > 0)
                {
                    lblGpscID.Text = dt.Rows[0]["ref_id_gpsc"].ToString();
                    lblGpscName.Text = dt.Rows[0]["GPSC_detail"].ToString();
                    txtSub_detail_pd1.Text = dt.Rows[0]["sub_gpsc_detail"].ToString();
                }
                else
                {
                    lblGpscID.Text = "";
                    lblGpscName.Text = "";
                    txtSub_detail_pd1.Clear();
                }
            }
        }

        private void txtSubId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtSubId.Text != "")
                {
                    // The code is selected, so the next entry replaces it instead of
                    // appending to it.
                    txtSubId.SelectAll();
                    txtSub_detail_pd2.Focus();
                }
            }
        }

        /// <summary>
        /// Returns the stored require_check_status for the record as text. A NULL column comes back
        /// as DBNull, whose ToString is empty, and callers treat that as no status stored.
        /// </summary>
        private string RequireCheckStatus()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT require_check_status FROM po_main");
            sb.Append(" WHERE project_id = @project_id");
            sb.Append(" AND po_id_dept = @po_id_dept");
            SqlCommand cmd = CreateCommand(sb.ToString());
            cmd.Parameters.AddWithValue("@project_id", ProjectID ?? "");
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            return cmd.ExecuteScalar().ToString();
        }

        /// <summary>
        /// Every command built here runs on the shared connection and is given tr while that
        /// transaction is still live, so helper reads made during a write see its uncommitted rows.
        /// </summary>
        private SqlCommand CreateCommand(string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
            cmd.CommandType = CommandType.Text;
            if (tr != null && tr.Connection != null)
            {
                cmd.Transaction = tr;
            }
            return cmd;
        }

        /// <summary>
        /// Buffers all rows into a DataTable so no reader stays open on the shared connection. The
        /// adapter leaves an already-open connection open.
        /// </summary>
        private DataTable SelectTable(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Requires an order date, then copies the staged po_detail_post lines into po_detail,
        /// stamped with the current user and time. It writes the order date, check flags and
        /// delivery date to po_main the same way btnAdd_gpsc_pd_Click does.
        /// </summary>
        private void btnLoadDetail_Click(object sender, EventArgs e)
        {
            if (mskDateOrder.Text == "  /  /")
            {
                MessageBox.Show("กรุณากรอกข้อมูลวันที่สั่งซื้อก่อนคลิกปุ่มโหลดข้อมูล", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult dlr = MessageBox.Show("ต้องการโหลดข้อมูลจากรายละเอียดการขอซื้อ/จ้างใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dlr == DialogResult.Yes)
                {
                    MyClass.CurrentDate cur = new MyClass.CurrentDate();
                    sb.Remove(0, sb.Length);
                    // This copies every staged line for this request in one statement, outside any
                    // transaction. A successful load disables the button until the request is opened
                    // again; existing po_detail lines are left as they are, and no budget limit is
                    // checked here.
                    sb.Append("INSERT INTO po_detail(po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1");
                    sb.Append(", sub_detail2, unit, price_per_unit, total_unit, ref_unit_id, last_date, last_time, user_update)");
                    sb.Append(" SELECT po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1");
                    sb.Append(", sub_detail2, unit, price_per_unit, total_unit, ref_unit_id, @last_date");
                    sb.Append(", @last_time, @user_update FROM po_detail_post");
                    sb.Append(" WHERE ref_project_id = @ref_project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    SqlCommand cmd = CreateCommand(sb.ToString());
                    cmd.Parameters.AddWithValue("@last_date", cur.ShortDate ?? "");
                    cmd.Parameters.AddWithValue("@last_time", cur.ShortTime ?? "");
                    cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                    cmd.Parameters.AddWithValue("@ref_project_id", ProjectID ?? "");
                    cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    int saved = cmd.ExecuteNonQuery();

                    // Same status rule as in btnAdd_gpsc_pd_Click: a status is written only when
                    // none is stored.
                    string require_check_status_t = RequireCheckStatus();
                    string require_check_status = "";
                    if (require_check_status_t == "")
                    {
                        if (radRequireY.Checked == true)
                        {
                            require_check_status = "1";
                        }
                        else
                        {
                            require_check_status = "0";
                        }
                    }

                    int require_check_t = 0;
                    if (radRequireY.Checked)
                    {
                        require_check_t = 1;
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("UPDATE po_main SET order_date = @order_date");
                    sb.Append(", require_check = @require_check");
                    if (require_check_status_t == "")
                    {
                        sb.Append(", require_check_status = @require_check_status");
                    }
                    sb.Append(", date_send = @date_send");
                    sb.Append(" WHERE project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    SqlCommand cmd1 = CreateCommand(sb.ToString());
                    cmd1.Parameters.AddWithValue("@order_date", mskDateOrder.Text);
                    cmd1.Parameters.AddWithValue("@require_check", require_check_t.ToString());
                    cmd1.Parameters.AddWithValue("@require_check_status", require_check_status);
                    cmd1.Parameters.AddWithValue("@date_send", txtDateSend.Text);
                    cmd1.Parameters.AddWithValue("@project_id", ProjectID ?? "");
                    cmd1.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    int result1 = cmd1.ExecuteNonQuery();

                    // Only the copied-line count decides which message is shown. The po_main
                    // update above runs whether or not any line was copied.
                    if (saved > 0)
                    {
                        MessageBox.Show("โหลดข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ShowData();
                        ClearText();
                        btnLoadDetail.Enabled = false;
                    }
                    else
                    {
                        MessageBox.Show("ไม่สามารถโหลดข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the report for the selected record as a sibling MDI child, passing the login, the
        /// project and po_id_dept. It also opens when no record has been chosen.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            finance_project.frmReport.frmReportPD2 rpt = new finance_project.frmReport.frmReportPD2(id_login, ProjectID, lblPoIdDept.Text);
            rpt.MdiParent = this.MdiParent;
            rpt.Show();
        }

        /// <summary>
        /// Writes only po_main: the order date, require_check and the delivery date.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult dlr = MessageBox.Show("ต้องการอัพเดตข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dlr == DialogResult.Yes)
                {
                    string require_check_status_t = RequireCheckStatus();
                    string require_check_status = "";
                    // The status rule here differs from add and load. An empty stored status is
                    // left alone, and only a stored "0" can be replaced.
                    if (require_check_status_t == "0")
                    {
                        if (radRequireY.Checked == true)
                        {
                            require_check_status = "1";
                        }
                        else
                        {
                            require_check_status = "0";
                        }
                    }

                    int require_check_t = 0;
                    if (radRequireY.Checked)
                    {
                        require_check_t = 1;
                    }
                    sb.Remove(0, sb.Length);
                    sb.Append("UPDATE po_main SET order_date = @order_date");
                    sb.Append(", require_check = @require_check");
                    // With both tests, the status can move from "0" to "1" here but not back, and
                    // any other stored value is kept.
                    if (require_check_status_t == "0")
                    {
                        if (radRequireY.Checked)
                        {
                            sb.Append(", require_check_status = @require_check_status");
                        }
                    }
                    sb.Append(", date_send = @date_send");
                    sb.Append(" WHERE project_id = @project_id");
                    sb.Append(" AND po_id_dept = @po_id_dept");
                    SqlCommand cmd1 = CreateCommand(sb.ToString());
                    cmd1.Parameters.AddWithValue("@order_date", mskDateOrder.Text);
                    cmd1.Parameters.AddWithValue("@require_check", require_check_t.ToString());
                    cmd1.Parameters.AddWithValue("@require_check_status", require_check_status);
                    cmd1.Parameters.AddWithValue("@date_send", txtDateSend.Text);
                    cmd1.Parameters.AddWithValue("@project_id", ProjectID ?? "");
                    cmd1.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    int result1 = cmd1.ExecuteNonQuery();
                    // The message does not depend on result1, so an update that affects no rows
                    // still reports success.
                    MessageBox.Show("อัพเดตข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Every change to the mask, including the one ShowLabel makes, recomputes the delivery
        /// date.
        /// </summary>
        private void mskDateOrder_TextChanged(object sender, EventArgs e)
        {
            ShowDateSend();
        }

        /// <summary>
        /// Reads the day, month and year from fixed positions in dd/MM/yyyy text, subtracts 543
        /// from the year and adds num_date_send days. The result is written as dd/MM/yyyy in the
        /// current culture. Example: "15/03/2566" with 30 days becomes 15 March 2023 + 30 days = 14
        /// April 2023.
        /// </summary>
        private void ShowDateSend()
        {
            try
            {
                // Short, non-numeric or impossible input throws here, and the empty catch below
                // leaves txtDateSend unchanged.
                DateTime txtdate = new DateTime(Convert.ToInt32(mskDateOrder.Text.Substring(6, 4)) - 543, Convert.ToInt32(mskDateOrder.Text.Substring(3, 2)), Convert.ToInt32(mskDateOrder.Text.Substring(0, 2)));
                string datesend = txtdate.AddDays(num_date_send).ToString("dd/MM/yyyy");
                txtDateSend.Text = datesend;
            }
            catch (Exception) { }
        }
    }	
}
