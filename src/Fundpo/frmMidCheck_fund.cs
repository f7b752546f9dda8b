/*
 * Records inspection details for one line item of a fund disbursement set. A set is loaded either
 * from the constructor arguments when the form loads, or from the search popup (panelfund_po). Its
 * line items then fill dgMain. Choosing a line item fills the input fields and lists its saved
 * inspection records in dgMain2. The user picks committee members (dtCheck) and supply inspectors
 * (dtCheck_sup) through two popup panels, then saves or edits everything in one transaction on the
 * shared connection. The current keys live in label texts (lblPoIdDept, lblProject_Id, lblId_fund,
 * lblId_detail_fund), which every query and report launcher reads back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace finance_project.Fundpo
{
    /// <summary>
    /// Form that holds all state for one disbursement set at a time. Nearly every database command
    /// runs on conn.dbcon, which the Load handler opens and leaves open, so no query here works
    /// before Load has run.
    /// </summary>
    public class frmMidCheck_fund : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.ComboBox cboTypeCheck;
        private System.Windows.Forms.TextBox txtKeywordCheck;
        private System.Windows.Forms.Label label30;
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose finds it null and only the
        /// base disposal runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblmoney_po;
        private Label label87;
        /// <summary>
        /// Holds the po_fund_id of the loaded set. ShowData and ShowDataCheck filter on it, so it
        /// must be set before either runs.
        /// </summary>
        private Label lblId_fund;
        private Label lblProject_act_name;
        private Label label59;
        private Label label62;
        private Label lblProject_act_id;
        /// <summary>
        /// Holds the set code. An empty text means no set is loaded, and btnSave_Click and
        /// btnEdit_Click refuse to run in that case.
        /// </summary>
        private Label lblPoIdDept;
        private Label label4;
        /// <summary>
        /// Holds the project id of the loaded set. Every insert, delete and report launch uses it
        /// together with lblPoIdDept.
        /// </summary>
        private Label lblProject_Id;
        private Button btnPanel_po_fund;
        private Label lblJorney_project_name;
        private Label lblbudget_jorney;
        private Label label81;
        private Label label82;
        private Label lblJorney_type_po;
        private Label lblJorney_expen;
        private Label label88;
        private Label label90;
        /// <summary>
        /// Login name from the constructor, passed unchanged to the two print forms opened by
        /// button1 and button3.
        /// </summary>
        private string user_login;
        private string depart_id;
        /// <summary>
        /// Cleared by ClearData only; dgMain_CellClick declares a local of the same name, so clicks
        /// never write this field.
        /// </summary>
        private string id_del;
        /// <summary>
        /// Set code, project id and activity id from the constructor. The Load handler uses them to
        /// preload a set without going through the search panel.
        /// </summary>
        private string gPoIdDept;
        private string gProjectId;
        /// <summary>
        /// Citizen id of the logged-in user. show_panel_po filters sets by it through
        /// tb_account_project, and the print forms receive it too.
        /// </summary>
        private string id_login;
        private string gProjectActId;

        /// <summary>
        /// Helper used for the queries that take no parameters: the rule list, the check types and
        /// the person searches. Other queries build SqlCommands on conn.dbcon directly.
        /// </summary>
        MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Shared connection; the Load handler opens it. Readers on it are closed after each loop
        /// because the next command on the same connection needs the reader closed first.
        /// </summary>
        db_connect conn = new db_connect();
        DataTable dtpoFund = new DataTable();
        /// <summary>
        /// Rows for the set-search grid. The constructor adds its columns once; show_panel_po
        /// clears and refills only the rows, so the column positions stay fixed.
        /// </summary>
        DataTable dtPanel_po = new DataTable();
        /// <summary>
        /// Committee members waiting to be saved for the current line item. Its primary key is the
        /// citizen id, so adding the same person twice throws instead of creating a duplicate.
        /// </summary>
        DataTable dtCheck = new DataTable();
        /// <summary>
        /// Supply inspectors waiting to be saved. It is keyed by citizen id in the same way as
        /// dtCheck.
        /// </summary>
        DataTable dtCheck_sup = new DataTable();
        /// <summary>
        /// One builder shared by every query method. Each method first empties it with Remove(0,
        /// sb.Length); a method that skipped this would send the previous query's text with its own
        /// appended.
        /// </summary>
        StringBuilder sb = new System.Text.StringBuilder();
        /// <summary>
        /// Party id of the selected line item, captured by search_detail_check. btnSave_Click
        /// writes it to parties_id, or an empty string if no line item was read.
        /// </summary>
        string PartiesID;
        /// <summary>
        /// Citizen id of the committee row clicked in dgCheckDetail. It stays null until the first
        /// click; the delete button stays disabled until then.
        /// </summary>
        string IdDelCheck;
        string IdDelCheck_sup;
        /// <summary>
        /// Despite its name, this holds the id_detail_check taken from dgMain2. btnEdit_Click
        /// updates the header row by this key.
        /// </summary>
        string id_del_sup;
        /// <summary>
        /// Holds the id_detail_fund taken from dgMain2. btnDelete_Click deletes all header rows of
        /// that line item by it.
        /// </summary>
        string id_del_check;
        /// <summary>
        /// Amount of the chosen line item, parsed from a grid cell and shown in txtMoney_fund. The
        /// Load handler resets it to 0.
        /// </summary>
        double MoneyEdit;
        /// <summary>
        /// Transaction shared by btnSave_Click and btnEdit_Click. SqlClient rejects a command on a
        /// connection with a pending local transaction unless that command's Transaction is set,
        /// which is why each command in those handlers assigns tr.
        /// </summary>
        private System.Data.SqlClient.SqlTransaction tr;
        private GroupBox groupBox14;
        private ComboBox cboFact;
        private Label label23;
        /// <summary>
        /// Read-only display of the line item amount. The designer sets it to "0" and ClearData
        /// sets it to "".
        /// </summary>
        private TextBox txtMoney_fund;
        private Label label79;
        private TextBox txtList;
        private Label label25;
        private Button btnCancle;
        private Button btnDelete;
        private Button btnEdit;
        private Button btnSave;
        private Label label28;
        private TextBox txtbill_id;
        private Label label2;
        private TextBox txtbill_num;
        private Label label1;
        /// <summary>
        /// Mask "##/##/####". Its Text goes to the database as a string, both on save and on edit.
        /// </summary>
        private MaskedTextBox mskDateRecieve;
        private Label label3;
        private MaskedTextBox mskDate_bill;
        private Label label36;
        private Button btnCheck;
        private DataGridView dgCheckDetail;
        private Button btndelete_sup;
        private Button button2;
        private DataGridView dgCheckDetail_sup;
        private Button btnDelCheck;
        private GroupBox groupBox15;
        /// <summary>
        /// Line items of the loaded set. Column 2 holds the amount and hidden column 4 holds the
        /// id_detail_fund, which the click handler reads.
        /// </summary>
        private DataGridView dgMain;
        private Button btnPrint_check;
        private Button btnClose;
        /// <summary>
        /// Hidden search popup for sets. show_panel_po moves it to (20, 53) and shows it; choosing
        /// a row or the close button hides it again.
        /// </summary>
        private Panel panelfund_po;
        private Button btnPrintChek_sup;
        private Label label5;
        private Button btnSearch_po_jorney;
        /// <summary>
        /// Year picker. Its GetYearValue becomes the prefix that project ids must start with in
        /// show_panel_po.
        /// </summary>
        private YearControl cboYear;
        private Label label46;
        private TextBox txtKeyword;
        private Label label80;
        private Button btnClose_Jorney_po;
        private DataGridView dgfund_po;
        /// <summary>
        /// Popup for picking committee members. It starts off-screen and hidden; btnCheck_Click
        /// moves it and shows it.
        /// </summary>
        private Panel pnCheck;
        private Label label27;
        private Button btnClosePnCheck;
        private DataGridView dgCheck;
        private GroupBox groupBox1;
        /// <summary>
        /// Saved inspection records of the current line item. Hidden columns 4 and 5 hold
        /// id_detail_fund and id_detail_check.
        /// </summary>
        private DataGridView dgMain2;
        /// <summary>
        /// Popup for picking supply inspectors. It is shown by button2_Click and laid out like
        /// pnCheck.
        /// </summary>
        private Panel pn_check_supply;
        private Label label6;
        private TextBox txtKeywork_supply;
        private Label label7;
        private ComboBox cbocheck_supply;
        private Button btnclose_supply;
        private DataGridView dgcheck_supply;
        private Button button1;
        private Label label9;
        private Label lblId_detail_fund;
        private Button button3;
        /// <summary>
        /// The designer leaves this button invisible and attaches no Click handler to it.
        /// </summary>
        private Button btnParties;
        private TextBox txtParties_Name;

        /// <summary>
        /// Stores the caller's ids and builds the empty table schemas. All database work waits for
        /// the Load handler, which opens the connection first.
        /// </summary>
        public frmMidCheck_fund(string user_log,
    string Depart_id,
    string sPoIdDept,
        string sProjectId, 
            string IdLogin,
            string sProjectActId)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            user_login = user_log;
            depart_id = Depart_id;
            id_login = IdLogin;
            gPoIdDept = sPoIdDept;
            gProjectId = sProjectId;
            gProjectActId = sProjectActId;


            // ชุดเบิก
            createDatatable_Po1();
            // These set the primary keys that Rows.Find relies on in the two delete handlers, and
            // that duplicate detection relies on when adding people.
            CreateDTCheck();
            CreateDTCheck_sup();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Always false here, because components is never assigned. Child controls are
                // disposed through base.Dispose.
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMidCheck_fund));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.lblmoney_po = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.lblId_fund = new System.Windows.Forms.Label();
            this.lblProject_act_name = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblProject_act_id = new System.Windows.Forms.Label();
            this.lblPoIdDept = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProject_Id = new System.Windows.Forms.Label();
            this.btnPanel_po_fund = new System.Windows.Forms.Button();
            this.lblJorney_project_name = new System.Windows.Forms.Label();
            this.lblbudget_jorney = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.lblJorney_type_po = new System.Windows.Forms.Label();
            this.lblJorney_expen = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.txtMoney_fund = new System.Windows.Forms.TextBox();
            this.cboFact = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtList = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblId_detail_fund = new System.Windows.Forms.Label();
            this.btndelete_sup = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgCheckDetail_sup = new System.Windows.Forms.DataGridView();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelCheck = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.dgCheckDetail = new System.Windows.Forms.DataGridView();
            this.mskDateRecieve = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskDate_bill = new System.Windows.Forms.MaskedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtbill_id = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtbill_num = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnParties = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.pnCheck = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.txtKeywordCheck = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cboTypeCheck = new System.Windows.Forms.ComboBox();
            this.btnClosePnCheck = new System.Windows.Forms.Button();
            this.dgCheck = new System.Windows.Forms.DataGridView();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.panelfund_po = new System.Windows.Forms.Panel();
            this.cboYear = new finance_project.YearControl();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSearch_po_jorney = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.btnClose_Jorney_po = new System.Windows.Forms.Button();
            this.dgfund_po = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgMain2 = new System.Windows.Forms.DataGridView();
            this.pn_check_supply = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtKeywork_supply = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbocheck_supply = new System.Windows.Forms.ComboBox();
            this.btnclose_supply = new System.Windows.Forms.Button();
            this.dgcheck_supply = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.btnPrintChek_sup = new System.Windows.Forms.Button();
            this.btnPrint_check = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.txtParties_Name = new System.Windows.Forms.TextBox();
            this.groupBox16.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckDetail_sup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckDetail)).BeginInit();
            this.pnCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheck)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panelfund_po.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgfund_po)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).BeginInit();
            this.pn_check_supply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcheck_supply)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.Transparent;
            this.groupBox16.Controls.Add(this.lblmoney_po);
            this.groupBox16.Controls.Add(this.label87);
            this.groupBox16.Controls.Add(this.lblId_fund);
            this.groupBox16.Controls.Add(this.lblProject_act_name);
            this.groupBox16.Controls.Add(this.label59);
            this.groupBox16.Controls.Add(this.label62);
            this.groupBox16.Controls.Add(this.lblProject_act_id);
            this.groupBox16.Controls.Add(this.lblPoIdDept);
            this.groupBox16.Controls.Add(this.label4);
            this.groupBox16.Controls.Add(this.lblProject_Id);
            this.groupBox16.Controls.Add(this.btnPanel_po_fund);
            this.groupBox16.Controls.Add(this.lblJorney_project_name);
            this.groupBox16.Controls.Add(this.lblbudget_jorney);
            this.groupBox16.Controls.Add(this.label81);
            this.groupBox16.Controls.Add(this.label82);
            this.groupBox16.Controls.Add(this.lblJorney_type_po);
            this.groupBox16.Controls.Add(this.lblJorney_expen);
            this.groupBox16.Controls.Add(this.label88);
            this.groupBox16.Controls.Add(this.label90);
            this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox16.Location = new System.Drawing.Point(3, 1);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(1102, 115);
            this.groupBox16.TabIndex = 204;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // lblmoney_po
            // 
            this.lblmoney_po.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblmoney_po.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblmoney_po.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblmoney_po.Location = new System.Drawing.Point(775, 84);
            this.lblmoney_po.Name = "lblmoney_po";
            this.lblmoney_po.Size = new System.Drawing.Size(241, 22);
            this.lblmoney_po.TabIndex = 51;
            this.lblmoney_po.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label87.Location = new System.Drawing.Point(685, 89);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(84, 13);
            this.label87.TabIndex = 50;
            this.label87.Text = "จำนวนเงินที่เบิก";
            // 
            // lblId_fund
            // 
            this.lblId_fund.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblId_fund.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblId_fund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblId_fund.Location = new System.Drawing.Point(321, 10);
            this.lblId_fund.Name = "lblId_fund";
            this.lblId_fund.Size = new System.Drawing.Size(27, 22);
            this.lblId_fund.TabIndex = 49;
            this.lblId_fund.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProject_act_name
            // 
            this.lblProject_act_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_name.Location = new System.Drawing.Point(438, 58);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new System.Drawing.Size(656, 24);
            this.lblProject_act_name.TabIndex = 48;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label59.Location = new System.Drawing.Point(373, 64);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(59, 13);
            this.label59.TabIndex = 47;
            this.label59.Text = "ชื่อกิจกรรม";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label62.Location = new System.Drawing.Point(36, 63);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 13);
            this.label62.TabIndex = 46;
            this.label62.Text = "รหัสกิจกรรม";
            // 
            // lblProject_act_id
            // 
            this.lblProject_act_id.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblProject_act_id.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProject_act_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblProject_act_id.Location = new System.Drawing.Point(107, 59);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new System.Drawing.Size(241, 23);
            this.lblProject_act_id.TabIndex = 45;
            this.lblProject_act_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPoIdDept
            // 
            this.lblPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblPoIdDept.Location = new System.Drawing.Point(107, 11);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(211, 22);
            this.lblPoIdDept.TabIndex = 25;
            this.lblPoIdDept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(33, 39);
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
            this.lblProject_Id.Location = new System.Drawing.Point(107, 35);
            this.lblProject_Id.Name = "lblProject_Id";
            this.lblProject_Id.Size = new System.Drawing.Size(211, 22);
            this.lblProject_Id.TabIndex = 23;
            this.lblProject_Id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPanel_po_fund
            // 
            this.btnPanel_po_fund.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPanel_po_fund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPanel_po_fund.Location = new System.Drawing.Point(354, 10);
            this.btnPanel_po_fund.Name = "btnPanel_po_fund";
            this.btnPanel_po_fund.Size = new System.Drawing.Size(29, 25);
            this.btnPanel_po_fund.TabIndex = 1;
            this.btnPanel_po_fund.Text = "...";
            this.btnPanel_po_fund.UseVisualStyleBackColor = true;
            this.btnPanel_po_fund.Click += new System.EventHandler(this.btnPanel_po_fund_Click);
            // 
            // lblJorney_project_name
            // 
            this.lblJorney_project_name.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_project_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_project_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_project_name.Location = new System.Drawing.Point(438, 32);
            this.lblJorney_project_name.Name = "lblJorney_project_name";
            this.lblJorney_project_name.Size = new System.Drawing.Size(656, 23);
            this.lblJorney_project_name.TabIndex = 14;
            // 
            // lblbudget_jorney
            // 
            this.lblbudget_jorney.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblbudget_jorney.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblbudget_jorney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblbudget_jorney.Location = new System.Drawing.Point(321, 34);
            this.lblbudget_jorney.Name = "lblbudget_jorney";
            this.lblbudget_jorney.Size = new System.Drawing.Size(27, 22);
            this.lblbudget_jorney.TabIndex = 16;
            this.lblbudget_jorney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label81.Location = new System.Drawing.Point(30, 87);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(70, 13);
            this.label81.TabIndex = 13;
            this.label81.Text = "หมวดรายจ่าย";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label82.Location = new System.Drawing.Point(46, 16);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(59, 13);
            this.label82.TabIndex = 11;
            this.label82.Text = "รหัสชุดเบิก";
            // 
            // lblJorney_type_po
            // 
            this.lblJorney_type_po.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblJorney_type_po.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblJorney_type_po.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblJorney_type_po.Location = new System.Drawing.Point(438, 85);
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
            this.lblJorney_expen.Location = new System.Drawing.Point(107, 84);
            this.lblJorney_expen.Name = "lblJorney_expen";
            this.lblJorney_expen.Size = new System.Drawing.Size(241, 23);
            this.lblJorney_expen.TabIndex = 5;
            this.lblJorney_expen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label88.Location = new System.Drawing.Point(351, 89);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(81, 13);
            this.label88.TabIndex = 3;
            this.label88.Text = "ประเภทการเบิก";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label90.Location = new System.Drawing.Point(371, 40);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(61, 13);
            this.label90.TabIndex = 0;
            this.label90.Text = "ชื่อโครงการ";
            // 
            // txtMoney_fund
            // 
            this.txtMoney_fund.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoney_fund.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtMoney_fund.Location = new System.Drawing.Point(108, 75);
            this.txtMoney_fund.Name = "txtMoney_fund";
            this.txtMoney_fund.ReadOnly = true;
            this.txtMoney_fund.Size = new System.Drawing.Size(211, 21);
            this.txtMoney_fund.TabIndex = 199;
            this.txtMoney_fund.Text = "0";
            // 
            // cboFact
            // 
            this.cboFact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFact.FormattingEnabled = true;
            this.cboFact.Location = new System.Drawing.Point(108, 52);
            this.cboFact.Name = "cboFact";
            this.cboFact.Size = new System.Drawing.Size(766, 21);
            this.cboFact.TabIndex = 202;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label79.Location = new System.Drawing.Point(47, 80);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(58, 13);
            this.label79.TabIndex = 200;
            this.label79.Text = "จำนวนเงิน";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 52);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(102, 13);
            this.label23.TabIndex = 201;
            this.label23.Text = "ข้อกฏหมาย/ประกาศ";
            // 
            // txtList
            // 
            this.txtList.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtList.Location = new System.Drawing.Point(108, 14);
            this.txtList.Multiline = true;
            this.txtList.Name = "txtList";
            this.txtList.ReadOnly = true;
            this.txtList.Size = new System.Drawing.Size(766, 35);
            this.txtList.TabIndex = 198;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(48, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(43, 13);
            this.label25.TabIndex = 197;
            this.label25.Text = "รายการ";
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.Color.Transparent;
            this.groupBox14.Controls.Add(this.txtParties_Name);
            this.groupBox14.Controls.Add(this.label9);
            this.groupBox14.Controls.Add(this.lblId_detail_fund);
            this.groupBox14.Controls.Add(this.txtMoney_fund);
            this.groupBox14.Controls.Add(this.btndelete_sup);
            this.groupBox14.Controls.Add(this.cboFact);
            this.groupBox14.Controls.Add(this.button2);
            this.groupBox14.Controls.Add(this.btnCancle);
            this.groupBox14.Controls.Add(this.label79);
            this.groupBox14.Controls.Add(this.btnDelete);
            this.groupBox14.Controls.Add(this.dgCheckDetail_sup);
            this.groupBox14.Controls.Add(this.btnEdit);
            this.groupBox14.Controls.Add(this.btnDelCheck);
            this.groupBox14.Controls.Add(this.label23);
            this.groupBox14.Controls.Add(this.btnSave);
            this.groupBox14.Controls.Add(this.btnCheck);
            this.groupBox14.Controls.Add(this.dgCheckDetail);
            this.groupBox14.Controls.Add(this.mskDateRecieve);
            this.groupBox14.Controls.Add(this.txtList);
            this.groupBox14.Controls.Add(this.label3);
            this.groupBox14.Controls.Add(this.label25);
            this.groupBox14.Controls.Add(this.mskDate_bill);
            this.groupBox14.Controls.Add(this.label36);
            this.groupBox14.Controls.Add(this.txtbill_id);
            this.groupBox14.Controls.Add(this.label2);
            this.groupBox14.Controls.Add(this.txtbill_num);
            this.groupBox14.Controls.Add(this.label1);
            this.groupBox14.Controls.Add(this.btnParties);
            this.groupBox14.Controls.Add(this.label28);
            this.groupBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox14.Location = new System.Drawing.Point(3, 319);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(1102, 260);
            this.groupBox14.TabIndex = 205;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "เพิ่มรายละเอียดการตรวจรับพัสดุ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(880, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 216;
            this.label9.Text = "รหัสรายการ";
            // 
            // lblId_detail_fund
            // 
            this.lblId_detail_fund.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblId_detail_fund.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblId_detail_fund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblId_detail_fund.Location = new System.Drawing.Point(943, 16);
            this.lblId_detail_fund.Name = "lblId_detail_fund";
            this.lblId_detail_fund.Size = new System.Drawing.Size(73, 22);
            this.lblId_detail_fund.TabIndex = 215;
            this.lblId_detail_fund.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btndelete_sup
            // 
            this.btndelete_sup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btndelete_sup.Enabled = false;
            this.btndelete_sup.Image = ((System.Drawing.Image)(resources.GetObject("btndelete_sup.Image")));
            this.btndelete_sup.Location = new System.Drawing.Point(976, 130);
            this.btndelete_sup.Name = "btndelete_sup";
            this.btndelete_sup.Size = new System.Drawing.Size(23, 23);
            this.btndelete_sup.TabIndex = 214;
            this.btndelete_sup.UseVisualStyleBackColor = true;
            this.btndelete_sup.Click += new System.EventHandler(this.btndelete_sup_Click);
            // 
            // button2
            // 
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Location = new System.Drawing.Point(512, 130);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(119, 22);
            this.button2.TabIndex = 212;
            this.button2.Text = "แต่งตั้งผู้ตรวจรับพัสดุ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(284, 231);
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
            this.btnDelete.Location = new System.Drawing.Point(203, 231);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 26);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgCheckDetail_sup
            // 
            this.dgCheckDetail_sup.AllowUserToAddRows = false;
            this.dgCheckDetail_sup.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckDetail_sup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgCheckDetail_sup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCheckDetail_sup.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgCheckDetail_sup.Location = new System.Drawing.Point(637, 129);
            this.dgCheckDetail_sup.MultiSelect = false;
            this.dgCheckDetail_sup.Name = "dgCheckDetail_sup";
            this.dgCheckDetail_sup.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckDetail_sup.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgCheckDetail_sup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheckDetail_sup.Size = new System.Drawing.Size(333, 97);
            this.dgCheckDetail_sup.TabIndex = 213;
            this.dgCheckDetail_sup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckDetail_sup_CellClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(90, 231);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(108, 26);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelCheck
            // 
            this.btnDelCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelCheck.Enabled = false;
            this.btnDelCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnDelCheck.Image")));
            this.btnDelCheck.Location = new System.Drawing.Point(471, 130);
            this.btnDelCheck.Name = "btnDelCheck";
            this.btnDelCheck.Size = new System.Drawing.Size(23, 23);
            this.btnDelCheck.TabIndex = 211;
            this.btnDelCheck.UseVisualStyleBackColor = true;
            this.btnDelCheck.Click += new System.EventHandler(this.btnDelCheck_Click);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(8, 231);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheck.Location = new System.Drawing.Point(6, 128);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(118, 40);
            this.btnCheck.TabIndex = 209;
            this.btnCheck.Text = "แต่งตั้งคณะกรรมการตรวจรับ";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // dgCheckDetail
            // 
            this.dgCheckDetail.AllowUserToAddRows = false;
            this.dgCheckDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgCheckDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCheckDetail.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgCheckDetail.Location = new System.Drawing.Point(130, 126);
            this.dgCheckDetail.MultiSelect = false;
            this.dgCheckDetail.Name = "dgCheckDetail";
            this.dgCheckDetail.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheckDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgCheckDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheckDetail.Size = new System.Drawing.Size(335, 99);
            this.dgCheckDetail.TabIndex = 210;
            this.dgCheckDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheckDetail_CellClick);
            // 
            // mskDateRecieve
            // 
            this.mskDateRecieve.Location = new System.Drawing.Point(615, 104);
            this.mskDateRecieve.Mask = "##/##/####";
            this.mskDateRecieve.Name = "mskDateRecieve";
            this.mskDateRecieve.Size = new System.Drawing.Size(109, 20);
            this.mskDateRecieve.TabIndex = 207;
            this.mskDateRecieve.ValidatingType = typeof(System.DateTime);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(542, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 208;
            this.label3.Text = "วันที่ตรวจรับ";
            // 
            // mskDate_bill
            // 
            this.mskDate_bill.Location = new System.Drawing.Point(426, 102);
            this.mskDate_bill.Mask = "##/##/####";
            this.mskDate_bill.Name = "mskDate_bill";
            this.mskDate_bill.Size = new System.Drawing.Size(109, 20);
            this.mskDate_bill.TabIndex = 205;
            this.mskDate_bill.ValidatingType = typeof(System.DateTime);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(381, 104);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(39, 13);
            this.label36.TabIndex = 206;
            this.label36.Text = "ลงวันที่";
            // 
            // txtbill_id
            // 
            this.txtbill_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtbill_id.Location = new System.Drawing.Point(109, 99);
            this.txtbill_id.Name = "txtbill_id";
            this.txtbill_id.Size = new System.Drawing.Size(111, 21);
            this.txtbill_id.TabIndex = 203;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(226, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 204;
            this.label2.Text = "เลขที่";
            // 
            // txtbill_num
            // 
            this.txtbill_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.txtbill_num.Location = new System.Drawing.Point(263, 99);
            this.txtbill_num.Name = "txtbill_num";
            this.txtbill_num.Size = new System.Drawing.Size(112, 21);
            this.txtbill_num.TabIndex = 201;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(6, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 202;
            this.label1.Text = "ใบสำคัญรับเงินเล่มที่";
            // 
            // btnParties
            // 
            this.btnParties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParties.Image = ((System.Drawing.Image)(resources.GetObject("btnParties.Image")));
            this.btnParties.Location = new System.Drawing.Point(796, 75);
            this.btnParties.Name = "btnParties";
            this.btnParties.Size = new System.Drawing.Size(26, 23);
            this.btnParties.TabIndex = 138;
            this.btnParties.UseVisualStyleBackColor = true;
            this.btnParties.Visible = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(324, 79);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(93, 13);
            this.label28.TabIndex = 139;
            this.label28.Text = "หลักผู้ขาย/ผู้รับจ้าง";
            // 
            // pnCheck
            // 
            this.pnCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnCheck.BackColor = System.Drawing.SystemColors.Control;
            this.pnCheck.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCheck.Controls.Add(this.label30);
            this.pnCheck.Controls.Add(this.txtKeywordCheck);
            this.pnCheck.Controls.Add(this.label27);
            this.pnCheck.Controls.Add(this.cboTypeCheck);
            this.pnCheck.Controls.Add(this.btnClosePnCheck);
            this.pnCheck.Controls.Add(this.dgCheck);
            this.pnCheck.Location = new System.Drawing.Point(1114, 212);
            this.pnCheck.Name = "pnCheck";
            this.pnCheck.Size = new System.Drawing.Size(506, 205);
            this.pnCheck.TabIndex = 215;
            this.pnCheck.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(219, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(34, 13);
            this.label30.TabIndex = 164;
            this.label30.Text = "ค้นหา";
            // 
            // txtKeywordCheck
            // 
            this.txtKeywordCheck.Location = new System.Drawing.Point(259, 6);
            this.txtKeywordCheck.Name = "txtKeywordCheck";
            this.txtKeywordCheck.Size = new System.Drawing.Size(175, 20);
            this.txtKeywordCheck.TabIndex = 48;
            this.txtKeywordCheck.TextChanged += new System.EventHandler(this.txtKeywordCheck_TextChanged);
            this.txtKeywordCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeywordCheck_KeyDown);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(31, 13);
            this.label27.TabIndex = 163;
            this.label27.Text = "เลือก";
            // 
            // cboTypeCheck
            // 
            this.cboTypeCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeCheck.FormattingEnabled = true;
            this.cboTypeCheck.Location = new System.Drawing.Point(41, 5);
            this.cboTypeCheck.Name = "cboTypeCheck";
            this.cboTypeCheck.Size = new System.Drawing.Size(163, 21);
            this.cboTypeCheck.TabIndex = 47;
            this.cboTypeCheck.SelectedIndexChanged += new System.EventHandler(this.cboTypeCheck_SelectedIndexChanged);
            // 
            // btnClosePnCheck
            // 
            this.btnClosePnCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClosePnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnCheck.Image")));
            this.btnClosePnCheck.Location = new System.Drawing.Point(478, 3);
            this.btnClosePnCheck.Name = "btnClosePnCheck";
            this.btnClosePnCheck.Size = new System.Drawing.Size(23, 23);
            this.btnClosePnCheck.TabIndex = 50;
            this.btnClosePnCheck.UseVisualStyleBackColor = true;
            this.btnClosePnCheck.Click += new System.EventHandler(this.btnClosePnCheck_Click);
            // 
            // dgCheck
            // 
            this.dgCheck.AllowUserToAddRows = false;
            this.dgCheck.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheck.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCheck.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgCheck.Location = new System.Drawing.Point(2, 32);
            this.dgCheck.MultiSelect = false;
            this.dgCheck.Name = "dgCheck";
            this.dgCheck.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCheck.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheck.Size = new System.Drawing.Size(500, 169);
            this.dgCheck.TabIndex = 49;
            this.dgCheck.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCheck_CellDoubleClick);
            // 
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox15.BackColor = System.Drawing.Color.Transparent;
            this.groupBox15.Controls.Add(this.dgMain);
            this.groupBox15.Location = new System.Drawing.Point(3, 122);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(1102, 192);
            this.groupBox15.TabIndex = 206;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "รายละเอียดข้อมูลชุดเบิกเงินกองทุน";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new System.Drawing.Point(11, 15);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1079, 173);
            this.dgMain.TabIndex = 16;
            this.dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellClick);
            // 
            // panelfund_po
            // 
            this.panelfund_po.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelfund_po.BackColor = System.Drawing.SystemColors.Control;
            this.panelfund_po.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelfund_po.Controls.Add(this.cboYear);
            this.panelfund_po.Controls.Add(this.label5);
            this.panelfund_po.Controls.Add(this.btnSearch_po_jorney);
            this.panelfund_po.Controls.Add(this.label46);
            this.panelfund_po.Controls.Add(this.txtKeyword);
            this.panelfund_po.Controls.Add(this.label80);
            this.panelfund_po.Controls.Add(this.btnClose_Jorney_po);
            this.panelfund_po.Controls.Add(this.dgfund_po);
            this.panelfund_po.Location = new System.Drawing.Point(1114, 425);
            this.panelfund_po.Name = "panelfund_po";
            this.panelfund_po.Size = new System.Drawing.Size(491, 294);
            this.panelfund_po.TabIndex = 210;
            this.panelfund_po.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Location = new System.Drawing.Point(76, 27);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 47;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(10, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 46;
            this.label5.Text = "ปีงบประมาณ";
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
            // dgfund_po
            // 
            this.dgfund_po.AllowUserToAddRows = false;
            this.dgfund_po.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgfund_po.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgfund_po.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgfund_po.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgfund_po.Location = new System.Drawing.Point(5, 54);
            this.dgfund_po.Name = "dgfund_po";
            this.dgfund_po.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgfund_po.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgfund_po.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgfund_po.Size = new System.Drawing.Size(479, 210);
            this.dgfund_po.TabIndex = 9;
            this.dgfund_po.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgfund_po_CellDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.dgMain2);
            this.groupBox1.Location = new System.Drawing.Point(3, 580);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1102, 210);
            this.groupBox1.TabIndex = 216;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "รายละเอียดข้อมูลชุดเบิกเงินกองทุน";
            // 
            // dgMain2
            // 
            this.dgMain2.AllowUserToAddRows = false;
            this.dgMain2.AllowUserToDeleteRows = false;
            this.dgMain2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMain2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain2.Location = new System.Drawing.Point(11, 16);
            this.dgMain2.Name = "dgMain2";
            this.dgMain2.ReadOnly = true;
            this.dgMain2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain2.Size = new System.Drawing.Size(1079, 184);
            this.dgMain2.TabIndex = 16;
            this.dgMain2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain2_CellClick);
            // 
            // pn_check_supply
            // 
            this.pn_check_supply.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pn_check_supply.BackColor = System.Drawing.SystemColors.Control;
            this.pn_check_supply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn_check_supply.Controls.Add(this.label6);
            this.pn_check_supply.Controls.Add(this.txtKeywork_supply);
            this.pn_check_supply.Controls.Add(this.label7);
            this.pn_check_supply.Controls.Add(this.cbocheck_supply);
            this.pn_check_supply.Controls.Add(this.btnclose_supply);
            this.pn_check_supply.Controls.Add(this.dgcheck_supply);
            this.pn_check_supply.Location = new System.Drawing.Point(1114, 1);
            this.pn_check_supply.Name = "pn_check_supply";
            this.pn_check_supply.Size = new System.Drawing.Size(506, 205);
            this.pn_check_supply.TabIndex = 217;
            this.pn_check_supply.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(219, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 164;
            this.label6.Text = "ค้นหา";
            // 
            // txtKeywork_supply
            // 
            this.txtKeywork_supply.Location = new System.Drawing.Point(259, 6);
            this.txtKeywork_supply.Name = "txtKeywork_supply";
            this.txtKeywork_supply.Size = new System.Drawing.Size(175, 20);
            this.txtKeywork_supply.TabIndex = 48;
            this.txtKeywork_supply.TextChanged += new System.EventHandler(this.txtKeywork_supply_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 163;
            this.label7.Text = "เลือก";
            // 
            // cbocheck_supply
            // 
            this.cbocheck_supply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocheck_supply.FormattingEnabled = true;
            this.cbocheck_supply.Location = new System.Drawing.Point(41, 5);
            this.cbocheck_supply.Name = "cbocheck_supply";
            this.cbocheck_supply.Size = new System.Drawing.Size(163, 21);
            this.cbocheck_supply.TabIndex = 47;
            // 
            // btnclose_supply
            // 
            this.btnclose_supply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnclose_supply.Image = ((System.Drawing.Image)(resources.GetObject("btnclose_supply.Image")));
            this.btnclose_supply.Location = new System.Drawing.Point(478, 3);
            this.btnclose_supply.Name = "btnclose_supply";
            this.btnclose_supply.Size = new System.Drawing.Size(23, 23);
            this.btnclose_supply.TabIndex = 50;
            this.btnclose_supply.UseVisualStyleBackColor = true;
            this.btnclose_supply.Click += new System.EventHandler(this.btnclose_supply_Click);
            // 
            // dgcheck_supply
            // 
            this.dgcheck_supply.AllowUserToAddRows = false;
            this.dgcheck_supply.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcheck_supply.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgcheck_supply.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcheck_supply.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcheck_supply.Location = new System.Drawing.Point(2, 32);
            this.dgcheck_supply.MultiSelect = false;
            this.dgcheck_supply.Name = "dgcheck_supply";
            this.dgcheck_supply.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcheck_supply.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgcheck_supply.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgcheck_supply.Size = new System.Drawing.Size(500, 169);
            this.dgcheck_supply.TabIndex = 49;
            this.dgcheck_supply.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgcheck_supply_CellDoubleClick);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(657, 796);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 37);
            this.button1.TabIndex = 218;
            this.button1.Text = "พิมพ์ใบรับรองแทนใบเสร็จ";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnPrintChek_sup
            // 
            this.btnPrintChek_sup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintChek_sup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintChek_sup.ForeColor = System.Drawing.Color.Black;
            this.btnPrintChek_sup.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintChek_sup.Image")));
            this.btnPrintChek_sup.Location = new System.Drawing.Point(780, 796);
            this.btnPrintChek_sup.Name = "btnPrintChek_sup";
            this.btnPrintChek_sup.Size = new System.Drawing.Size(119, 37);
            this.btnPrintChek_sup.TabIndex = 209;
            this.btnPrintChek_sup.Text = "พิมพ์ใบตรวจรับพัสดุ";
            this.btnPrintChek_sup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrintChek_sup.UseVisualStyleBackColor = true;
            this.btnPrintChek_sup.Click += new System.EventHandler(this.btnPrintChek_sup_Click);
            // 
            // btnPrint_check
            // 
            this.btnPrint_check.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint_check.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint_check.ForeColor = System.Drawing.Color.Black;
            this.btnPrint_check.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint_check.Image")));
            this.btnPrint_check.Location = new System.Drawing.Point(905, 796);
            this.btnPrint_check.Name = "btnPrint_check";
            this.btnPrint_check.Size = new System.Drawing.Size(119, 37);
            this.btnPrint_check.TabIndex = 208;
            this.btnPrint_check.Text = "พิมพ์รายงานคณะกรรมการตรวจรับ";
            this.btnPrint_check.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint_check.UseVisualStyleBackColor = true;
            this.btnPrint_check.Click += new System.EventHandler(this.btnPrint_check_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(1030, 796);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 207;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(534, 796);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(117, 37);
            this.button3.TabIndex = 219;
            this.button3.Text = "พิมพ์ใบปิดใบสำคัญ";
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // txtParties_Name
            // 
            this.txtParties_Name.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtParties_Name.Location = new System.Drawing.Point(423, 76);
            this.txtParties_Name.Name = "txtParties_Name";
            this.txtParties_Name.ReadOnly = true;
            this.txtParties_Name.Size = new System.Drawing.Size(367, 20);
            this.txtParties_Name.TabIndex = 217;
            // 
            // frmMidCheck_fund
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1135, 834);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panelfund_po);
            this.Controls.Add(this.pn_check_supply);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnCheck);
            this.Controls.Add(this.btnPrintChek_sup);
            this.Controls.Add(this.btnPrint_check);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.groupBox16);
            this.Name = "frmMidCheck_fund";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "จัดการรายงานตรวจสอบการรับพัสดุ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMidCheck_fund_Load);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckDetail_sup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheckDetail)).EndInit();
            this.pnCheck.ResumeLayout(false);
            this.pnCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheck)).EndInit();
            this.groupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panelfund_po.ResumeLayout(false);
            this.panelfund_po.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgfund_po)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).EndInit();
            this.pn_check_supply.ResumeLayout(false);
            this.pn_check_supply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgcheck_supply)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Opens the shared connection, fills the rule list, then preloads the set given to the
        /// constructor. ComboFact must run before any line item sets cboFact.SelectedValue.
        /// </summary>
        private void frmMidCheck_fund_Load(object sender, System.EventArgs e)
        {
            // If the connection is already open, it is closed and reopened, so the form always
            // starts from a freshly opened connection.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            MoneyEdit = 0;
            ComboFact();
            // Both the set code and the project id must be non-empty; the activity id is not
            // tested. A null argument also passes, because null != "" is true, and current_dg_po
            // turns nulls into empty strings.
            if (gPoIdDept != "" && gProjectId != "")
            {
                current_dg_po(gPoIdDept, gProjectId, gProjectActId);
            }
        }

        /// <summary>
        /// Fills cboFact from tb_rule_fund, with the id as the value and the rule number plus
        /// detail as the text.
        /// </summary>
        private void ComboFact()
        {
            sb.Remove(0, sb.Length);
            // In SQL Server, + with a NULL operand yields NULL under default settings, so a rule
            // whose detail is NULL shows an empty entry.
            sb.Append(" SELECT id, num_rule+' '+detail AS ruleFund FROM tb_rule_fund");
            sb.Append(" ORDER BY id ASC");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            // ValueMember and DisplayMember are set before DataSource, so the bind picks them up
            // at once.
            cboFact.ValueMember = "id";
            cboFact.DisplayMember = "ruleFund";
            cboFact.DataSource = dt;
        }

        //ชุดเบิก
        private void createDatatable_Po1()
        {
            // Column order is fixed: show_panel_po writes by index 0 to 10, and
            // dgfund_po_CellDoubleClick reads indexes 0, 8 and 9. Inserting or moving a column
            // shifts those reads.
            dtPanel_po.Columns.Add(new DataColumn("รหัสชุดเบิก (หน่วยงาน)", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));           
            dtPanel_po.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));  
            dtPanel_po.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));            
            dtPanel_po.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            // show_panel_po fills this last column with po_fund_id, and the grid hides it.
            dtPanel_po.Columns.Add(new DataColumn("รหัสรายการ", typeof(string)));
        }

        /// <summary>
        /// Shows the search popup and lists the sets the logged-in user can reach. The filters are:
        /// the user's citizen id through tb_account_project, a fixed type_po_id, a listed set of
        /// status_work_id values, a project id starting with the chosen year, and optionally a set
        /// code containing the keyword.
        /// </summary>
        private void show_panel_po()
        {
            // Clear drops the rows but keeps the columns from createDatatable_Po1, so repeated
            // searches do not pile up rows.
            dtPanel_po.Clear();
            panelfund_po.Location = new Point(20, 53);
            panelfund_po.Visible = true;
            txtKeyword.Focus();

            sb.Remove(0, sb.Length);
            sb.Append(" SELECT DISTINCT po_main.po_id_dept,type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget,");
            sb.Append(" po_main.project_id,po_main.project_activities_id,po_fund_id");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            // The join on tb_po_fund limits results to sets with a fund record for the same
            // project, set code and activity. DISTINCT collapses the duplicates the joins produce.
            sb.Append(" INNER JOIN tb_po_fund ON po_main.project_id = tb_po_fund.project_id AND po_main.po_id_dept = tb_po_fund.po_id_dept");
            sb.Append(" AND po_main.project_activities_id = tb_po_fund.project_activities_id");
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND po_main.type_po_id IN('18')");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            // Prefix match on the project id. If GetYearValue gives 2021, project ids '2021001'
            // and '2021-A' match but '2020999' does not.
            sb.Append(" AND (tb_account_project.project_id) LIKE @year + '%'");
            // The clause and its parameter are added under the same test, so the SQL never names
            // an @keyword that has no value.
            if (txtKeyword.Text != "")
            {
                sb.Append(" AND (po_main.po_id_dept) LIKE '%' + @keyword + '%'");
            }
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sb.ToString(), conn.dbcon);
            // id_login is replaced by an empty string when null, so the parameter always carries a
            // string value.
            cmd.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            cmd.Parameters.AddWithValue("@year", System.Convert.ToString(cboYear.GetYearValue));
            if (txtKeyword.Text != "")
            {
                cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            }
            System.Data.SqlClient.SqlDataReader sdr = cmd.ExecuteReader();
            while (sdr.Read())
            {
                DataRow dr = dtPanel_po.NewRow();
                dr[0] = sdr["po_id_dept"].ToString();
                dr[1] = sdr["type_po_detail"].ToString();
                dr[2] = sdr["budget_sname"].ToString();
                dr[3] = sdr["project_name"].ToString();
                dr[4] = sdr["expenditure_name"].ToString();
                double mon = System.Convert.ToDouble(sdr["money_po"]);
                // Format "#,##0.00" gives thousands separators and two decimals, for example
                // 1234.5 becomes "1,234.50".
                dr[5] = mon.ToString("#,##0.00");
                dr[6] = sdr["po_date"].ToString();
                dr[7] = sdr["ref_budget"].ToString();
                dr[8] = sdr["project_id"].ToString();
                dr[9] = sdr["project_activities_id"].ToString();
                dr[10] = sdr["po_fund_id"].ToString();

                dtPanel_po.Rows.Add(dr);
            }
            // All rows are already copied into dtPanel_po, so binding before closing the reader
            // reads nothing further from it.
            dgfund_po.DataSource = dtPanel_po;
            sdr.Close();
            // Styling and the column tweaks below come after binding, because the grid's columns
            // exist only once DataSource is set.
            MyClass.MyStyle siss = new MyClass.MyStyle();
            siss.SetDataGridView(this.dgfund_po);
            // Hides columns 7, 9 and 10. Column 8 (project id) stays visible, and the double-click
            // handler still reads the hidden column 9.
            dgfund_po.Columns[7].Visible = false;
           
            dgfund_po.Columns[9].Visible = false;
            dgfund_po.Columns[10].Visible = false;

            dgfund_po.Columns[0].Frozen = true;
            dgfund_po.Columns[0].Width = 120;
            dgfund_po.Columns[3].Width = 200;

            dgfund_po.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgfund_po.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgfund_po.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }


        /// <summary>
        /// Opens the search popup using whatever year and keyword it currently holds.
        /// </summary>
        private void btnPanel_po_fund_Click(object sender, System.EventArgs e)
        { show_panel_po(); }

        /// <summary>
        /// Lists the tb_detail_fund line items of the loaded set (lblPoIdDept together with
        /// lblId_fund) in dgMain. It must run after current_dg_po has set those labels.
        /// </summary>
        private void ShowData()
        {
            DataTable dg = new DataTable();
            dg.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dg.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dg.Columns.Add(new DataColumn("จำนวนเงิน", typeof(double)));
            // These two columns are hidden below. dgMain_CellClick reads column 4, the
            // id_detail_fund, and search_detail_check reads the amount from column 2.
            dg.Columns.Add(new DataColumn("po_fund_id", typeof(string)));
            dg.Columns.Add(new DataColumn("id_detail_fund", typeof(string)));
            double summoney = 0;

            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_detail_fund.po_id_dept, tb_detail_fund.detail, tb_detail_fund.money_fact");
            sb.Append(", tb_detail_fund.po_fund_id,tb_detail_fund.id_detail_fund");
            sb.Append(" FROM tb_detail_fund ");
            sb.Append(" WHERE (tb_detail_fund.po_id_dept = @po_id_dept) AND (tb_detail_fund.po_fund_id = @po_fund_id)");
            sb.Append(" ORDER BY id_detail_fund");
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sb.ToString(), conn.dbcon);
            // Both filters come from label texts, so an empty label matches only rows whose key
            // equals the empty string.
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@po_fund_id", lblId_fund.Text);
            System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dddd = dg.NewRow();
                dddd[0] = dr["po_id_dept"].ToString();
                dddd[1] = dr["detail"].ToString();
                double money = System.Convert.ToDouble(dr["money_fact"]);
                dddd[2] = money.ToString("#,##0.00");
                dddd[3] = dr["po_fund_id"].ToString();
                dddd[4] = dr["id_detail_fund"].ToString();

                dg.Rows.Add(dddd);
                summoney = summoney + money;
            }
            dr.Close();
            dgMain.DataSource = dg;
            MyClass.MyStyle show_detail = new MyClass.MyStyle();
            show_detail.SetDataGridView(dgMain);
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 550;
            dgMain.Columns[2].Width = 80;
            dgMain.Columns[3].Width = 80;

            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Hides po_fund_id and id_detail_fund from view; their cells still hold values for the
            // click handler.
            dgMain.Columns[3].Visible = false;
            dgMain.Columns[4].Visible = false;
            dgMain.Columns[0].Frozen = true;

            // Resets the cursor to the default once the grid is filled.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads one set's header by set code, project and activity, writes it into the labels,
        /// then resets the inputs and lists its line items. If no row matches, every label keeps
        /// its previous value and nothing else changes. Any exception is reported with a message
        /// box.
        /// </summary>
        private void current_dg_po(string PoIdDept, string ProjectId, string ProjectActId)
        {
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT DISTINCT po_main.po_id_dept,type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget,");
                sb.Append(" po_main.project_id,po_main.project_activities_id,po_fund_id,tb_project_activities.project_activities_name");
                sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
                sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
                sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
                sb.Append(" INNER JOIN tb_po_fund ON po_main.project_id = tb_po_fund.project_id AND po_main.po_id_dept = tb_po_fund.po_id_dept");
                sb.Append(" AND po_main.project_activities_id = tb_po_fund.project_activities_id");
                // The extra join to tb_project_activities supplies the activity name. A set whose
                // activity has no row there, with a matching ref_project_id, is not found.
                sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
                sb.Append(" WHERE po_main.po_id_dept = @po_id_dept" +
                    " AND po_main.project_id = @project_id" +
                    " AND po_main.project_activities_id = @project_activities_id");
                DataTable dt = new DataTable();
                System.Data.SqlClient.SqlDataAdapter adsql = new System.Data.SqlClient.SqlDataAdapter(sb.ToString(), conn.dbcon);
                // Null keys become empty strings before they are sent.
                adsql.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                adsql.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId ?? "");
                adsql.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectActId ?? "");
                adsql.Fill(dt);
                // Only the first row is used, even if the joins return more than one.
                if (dt.Rows.Count > 0)
                {
                    // The set code is taken from the argument, not from the row; the other labels
                    // come from row 0.
                    lblPoIdDept.Text = PoIdDept;                   
                    lblJorney_project_name.Text = dt.Rows[0]["project_name"].ToString();
                    lblJorney_expen.Text = dt.Rows[0]["expenditure_name"].ToString();
                    lblJorney_type_po.Text = dt.Rows[0]["type_po_detail"].ToString();
                    double mon = System.Convert.ToDouble(dt.Rows[0]["money_po"].ToString());
                    lblmoney_po.Text = mon.ToString("#,##0.00");
                    lblbudget_jorney.Text = dt.Rows[0]["ref_budget"].ToString();
                    lblProject_Id.Text = dt.Rows[0]["project_id"].ToString();
                    lblProject_act_id.Text = dt.Rows[0]["project_activities_id"].ToString();
                    lblProject_act_name.Text = dt.Rows[0]["project_activities_name"].ToString();
                    // lblId_fund has to be set before ShowData runs below, because ShowData
                    // filters line items by it.
                    lblId_fund.Text = dt.Rows[0]["po_fund_id"].ToString();

                    dtpoFund.Clear();
                    // ClearData resets the line-item inputs and button states, then ShowData
                    // refills dgMain for the new set, then the popup closes.
                    ClearData();
                    ShowData();
                    panelfund_po.Visible = false;
                    txtList.Focus();
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the line-item part of the form to new-entry mode: Save enabled; Edit, Delete and
        /// Cancel disabled. Bill fields and the pending people lists are left alone; ClearText2
        /// handles those.
        /// </summary>
        private void ClearData()
        {
            dgMain.ClearSelection();
            id_del = "";
            txtList.Text = "";
            txtMoney_fund.Text = "";
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = false;
        }

        /// <summary>
        /// Loads the clicked line item. search_detail_check fills the fields and dgMain2, then
        /// ClearText2 empties the bill inputs and pending people, so the user starts a fresh
        /// record. With no row selected, CurrentRow is null and the resulting exception ends in the
        /// message box.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads the hidden id_detail_fund column. An empty id skips loading.
                string id_del = dgMain.CurrentRow.Cells[4].Value.ToString();
                if (id_del != "")
                {
                    search_detail_check(id_del);
                     ClearText2();
                }
                
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads one line item together with its party and rule, fills the inputs, then lists its
        /// saved inspection records. The party join is INNER, so a line item with no po_parties row
        /// gives zero rows; dt.Rows[0] then throws, and the caller's catch shows the message.
        /// </summary>
        private void search_detail_check(string id_del)
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT tb_detail_fund.po_id_dept, tb_detail_fund.detail, tb_detail_fund.money_fact, tb_detail_fund.po_fund_id,");
            sb.Append(" tb_detail_fund.id_detail_fund, tb_detail_fund.ref_num_rule,tb_rule_fund.num_rule + tb_rule_fund.detail AS detail_rule,");
            sb.Append(" po_parties.ref_parties_id, tb_parties.parties_name");
            sb.Append(" FROM tb_detail_fund INNER JOIN po_parties ON tb_detail_fund.po_id_dept = po_parties.po_id_dept");
            sb.Append(" AND tb_detail_fund.project_id = po_parties.ref_project_id INNER JOIN");
            sb.Append(" tb_parties ON po_parties.ref_parties_id = tb_parties.parties_id LEFT OUTER JOIN ");
            sb.Append(" tb_rule_fund ON tb_detail_fund.ref_num_rule = tb_rule_fund.id");
            sb.Append(" WHERE (tb_detail_fund.id_detail_fund = @id_detail_fund)");
            DataTable dt = new DataTable();
            System.Data.SqlClient.SqlDataAdapter adsql = new System.Data.SqlClient.SqlDataAdapter(sb.ToString(), conn.dbcon);
            // A null id is replaced by an empty string.
            adsql.SelectCommand.Parameters.AddWithValue("@id_detail_fund", id_del ?? "");
            adsql.Fill(dt);
            txtList.Text = dt.Rows[0]["detail"].ToString();
            // The amount comes from column 2 of the grid row the user clicked, not from the query
            // result.
            MoneyEdit = System.Convert.ToDouble(dgMain.CurrentRow.Cells[2].Value.ToString());
            txtMoney_fund.Text = MoneyEdit.ToString("#,##0.00");
            // Selects the rule by id. A NULL ref_num_rule gives "" from the LEFT JOIN, and ""
            // matches no item.
            cboFact.SelectedValue = dt.Rows[0]["ref_num_rule"].ToString();
            cboFact.Text = dt.Rows[0]["detail_rule"].ToString();
            // Must be set before ShowDataCheck below, which filters dgMain2 by this label.
            lblId_detail_fund.Text = dt.Rows[0]["id_detail_fund"].ToString();
            txtParties_Name.Text = dt.Rows[0]["parties_name"].ToString();
            // Captured here so btnSave_Click can store the party with the new record.
            PartiesID = dt.Rows[0]["ref_parties_id"].ToString();
            ShowDataCheck();
            // New-record mode: Save is available, while Edit, Delete and both print buttons wait
            // until a saved record is picked in dgMain2.
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnPrint_check.Enabled = false;
            btnPrintChek_sup.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = true;
        }

        /// <summary>
        /// Schema for pending committee members. Columns are type id, citizen id, name and type
        /// name. The key on the citizen id makes Rows.Add throw ConstraintException for a repeat,
        /// and lets Rows.Find locate a row for deletion.
        /// </summary>
        private void CreateDTCheck()
        {
            dtCheck.Columns.Add(new DataColumn("รหัสประเภท", typeof(string)));
            dtCheck.Columns.Add(new DataColumn("รหัสประชาชน", typeof(string)));
            dtCheck.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
            dtCheck.Columns.Add(new DataColumn("ชื่อประเภท", typeof(string)));
            dtCheck.PrimaryKey = new DataColumn[] { dtCheck.Columns[1] };
        }
        /// <summary>
        /// Same schema and key for pending supply inspectors.
        /// </summary>
        private void CreateDTCheck_sup()
        {
            dtCheck_sup.Columns.Add(new DataColumn("รหัสประเภท", typeof(string)));
            dtCheck_sup.Columns.Add(new DataColumn("รหัสประชาชน", typeof(string)));
            dtCheck_sup.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
            dtCheck_sup.Columns.Add(new DataColumn("ชื่อประเภท", typeof(string)));
            dtCheck_sup.PrimaryKey = new DataColumn[] { dtCheck_sup.Columns[1] };
        }
        /// <summary>
        /// Appends one person and rebinds dgCheckDetail. On a duplicate citizen id, Rows.Add throws
        /// before the grid is touched, and the caller reports it.
        /// </summary>
        private void ShowCheck(string type_check_id, string check_id, string check_name, string type_check_name)
        {
            DataRow dr = dtCheck.NewRow();
            dr[0] = type_check_id;
            dr[1] = check_id;
            dr[2] = check_name;
            dr[3] = type_check_name;
            dtCheck.Rows.Add(dr);
            dgCheckDetail.DataSource = dtCheck;
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(this.dgCheckDetail);
            // Hides both ids. The click handler still reads the citizen id from hidden column 1.
            dgCheckDetail.Columns[0].Visible = false;
            dgCheckDetail.Columns[1].Visible = false;
            dgCheckDetail.Columns[2].Width = 150;
            dgCheckDetail.Columns[3].Width = 120;
        }

        /// <summary>
        /// Fills the committee type list with type_check_id values '01', '02' and '04', then shows
        /// pnCheck at a fixed spot over the form.
        /// </summary>
        private void btnCheck_Click(object sender, System.EventArgs e)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT type_check_id, type_check_name FROM type_check");
            sb.Append(" WHERE type_check_id IN ('01', '02','04')");
            sb.Append(" ORDER BY type_check_id ASC");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            cboTypeCheck.ValueMember = "type_check_id";
            cboTypeCheck.DisplayMember = "type_check_name";
            cboTypeCheck.DataSource = dt;
            pnCheck.Location = new Point(296, 100);
            pnCheck.Visible = true;
            cboTypeCheck.Focus();
        }

        /// <summary>
        /// Reruns the person search on every change of the keyword. Each row found becomes a
        /// citizen id and display name in dgCheck; the staff types allowed depend on the chosen
        /// committee type.
        /// </summary>
        private void txtKeywordCheck_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสประชาชน", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_person.CITIZEN_ID, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CheckName");
            sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            // Single quotes in the keyword are doubled, so the typed text stays inside the SQL
            // string literal; an empty keyword yields '%%', which matches every non-null name.
            sb.Append(" WHERE tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME LIKE '%" + txtKeywordCheck.Text.Replace("'", "''") + "%'");

            // Type '01' allows staff types 01, 02 and 07; types '02', '03' and '04' also allow 03.
            // Any other value adds no staff filter.
            if (cboTypeCheck.SelectedValue.ToString() == "01")
            {
                sb.Append(" AND STAFFTYPE_ID IN('01', '02', '07')");
            }
            if (cboTypeCheck.SelectedValue.ToString() == "02" || cboTypeCheck.SelectedValue.ToString() == "03" || cboTypeCheck.SelectedValue.ToString() == "04")
            {
                sb.Append(" AND STAFFTYPE_ID IN('01', '02', '03', '07')");
            }

            sb.Append(" ORDER BY tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME ASC");
            // Reader from the helper. It is closed right after the loop.
            System.Data.SqlClient.SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow drr = dt.NewRow();
                drr[0] = dr["CITIZEN_ID"].ToString();
                drr[1] = dr["CheckName"].ToString();
                dt.Rows.Add(drr);
            }
            dr.Close();
            dgCheck.DataSource = dt;

            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(this.dgCheck);
            // Hides the citizen id; dgCheck_CellDoubleClick still reads it from cell 0.
            dgCheck.Columns[0].Visible = false;
            dgCheck.Columns[1].Width = 300;
        }

        private void btnClosePnCheck_Click(object sender, System.EventArgs e)
        {
            // Only hides the popup; people already added stay in dtCheck.
            pnCheck.Visible = false;
        }

        private void cboTypeCheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the keyword when the type changes. If the box held text, that change fires
            // TextChanged, which reruns the search under the new type.
            txtKeywordCheck.Clear();
        }

        private void txtKeywordCheck_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the results grid; adding a person still takes a double-click.
            if (e.KeyCode == Keys.Enter)
            { dgCheck.Focus(); }
        }

        /// <summary>
        /// Loads the set from the double-clicked search row by position: set code from column 0,
        /// project from column 8, activity from column 9.
        /// </summary>
        private void dgfund_po_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string id_po = dgfund_po.CurrentRow.Cells[0].Value.ToString();
                string prj_id = dgfund_po.CurrentRow.Cells[8].Value.ToString();
                string prj_actId = dgfund_po.CurrentRow.Cells[9].Value.ToString();
                current_dg_po(id_po, prj_id, prj_actId);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnClose_Jorney_po_Click(object sender, System.EventArgs e)
        {
            // Hides the popup without loading anything.
            panelfund_po.Visible = false;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        { Close(); }

        /// <summary>
        /// Remembers the citizen id of the clicked committee row and enables its delete button.
        /// </summary>
        private void dgCheckDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            { IdDelCheck = dgCheckDetail.CurrentRow.Cells[1].Value.ToString(); btnDelCheck.Enabled = true; }
            catch { MessageBox.Show("No Data", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Removes one committee member, from the database and from the pending list, after
        /// confirmation.
        /// </summary>
        private void btnDelCheck_Click(object sender, EventArgs e)
        {
            if (IdDelCheck == "") { MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);}
            else
            {
                if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    string sql;
                    int result;
                    // The delete runs at once, outside any transaction and before Save. Its WHERE
                    // includes id_detail_fund, so it matches this person's rows for the current
                    // line item only.
                    sql = "DELETE FROM tb_check_fund WHERE po_id_dept = @po_id_dept" +
                    " AND project_id = @project_id" +
                    " AND id_detail_fund = @id_detail_fund" +
                    " AND citizen_id = @citizen_id";
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn.dbcon);
                    cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    cmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                    cmd.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                    cmd.Parameters.AddWithValue("@citizen_id", IdDelCheck ?? "");
                    // Zero rows are affected when the person was only pending and never saved; the
                    // local removal below still runs.
                    result = cmd.ExecuteNonQuery();
                    // Rows added with Rows.Add stay in the Added state, because nothing here calls
                    // AcceptChanges. Delete therefore detaches the row entirely, and the save
                    // loops never meet a deleted row.
                    dtCheck.Rows.Find(IdDelCheck).Delete();
                    dgCheckDetail.DataSource = dtCheck;
                    btnDelCheck.Enabled = false;
                    // Resetting to "" makes a second press without a new selection show the
                    // warning instead of deleting.
                    IdDelCheck = "";
                    dgCheckDetail.ClearSelection();
                }
            }
        }

        /// <summary>
        /// Fills the supply inspector type list with type_check_id '03' only, then shows
        /// pn_check_supply.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT type_check_id, type_check_name FROM type_check");
            sb.Append(" WHERE type_check_id IN ('03')");
            sb.Append(" ORDER BY type_check_id ASC");
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());
            cbocheck_supply.ValueMember = "type_check_id";
            cbocheck_supply.DisplayMember = "type_check_name";
            cbocheck_supply.DataSource = dt;
            pn_check_supply.Location = new Point(296, 100);
            pn_check_supply.Visible = true;
            cbocheck_supply.Focus();
        }

        /// <summary>
        /// Adds the double-clicked person with the type currently chosen in the combo box. A repeat
        /// citizen id throws in ShowCheck and shows the duplicate warning.
        /// </summary>
        private void dgCheck_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string typeCheckId = cboTypeCheck.SelectedValue.ToString();
                string typeCheckName = cboTypeCheck.Text;
                string checkName = dgCheck.CurrentRow.Cells[1].Value.ToString();
                string checkId = dgCheck.CurrentRow.Cells[0].Value.ToString();
                ShowCheck(typeCheckId, checkId, checkName, typeCheckName);
                // Clearing the keyword fires TextChanged, which reruns the search with an empty
                // pattern for the next pick.
                txtKeywordCheck.Text = "";
            }
            catch { MessageBox.Show("เกิดข้อผิดพลาด ชื่อผู้ตรวจรับอาจซ้ำ กรุณาตรวจสอบให้ถูกต้อง", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Same search as the committee one, but with no staff type filter, so every person whose
        /// name matches is listed.
        /// </summary>
        private void txtKeywork_supply_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสประชาชน", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_person.CITIZEN_ID, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CheckName");
            sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME LIKE '%" + txtKeywork_supply.Text.Replace("'", "''") + "%'");
            sb.Append(" ORDER BY tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME ASC");
            System.Data.SqlClient.SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow drr = dt.NewRow();
                drr[0] = dr["CITIZEN_ID"].ToString();
                drr[1] = dr["CheckName"].ToString();
                dt.Rows.Add(drr);
            }
            dr.Close();
            dgcheck_supply.DataSource = dt;

            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(this.dgcheck_supply);
            dgcheck_supply.Columns[0].Visible = false;
            dgcheck_supply.Columns[1].Width = 300;
        }

        private void btnclose_supply_Click(object sender, EventArgs e)
        { pn_check_supply.Visible = false; }

        /// <summary>
        /// Adds the double-clicked person as a supply inspector with the type shown in
        /// cbocheck_supply.
        /// </summary>
        private void dgcheck_supply_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string typeCheckId = cbocheck_supply.SelectedValue.ToString();
                string typeCheckName = cbocheck_supply.Text;
                string checkName = dgcheck_supply.CurrentRow.Cells[1].Value.ToString();
                string checkId = dgcheck_supply.CurrentRow.Cells[0].Value.ToString();
                ShowCheck_sup(typeCheckId, checkId, checkName, typeCheckName);
                txtKeywork_supply.Text = "";
            }
            catch { MessageBox.Show("เกิดข้อผิดพลาด ชื่อผู้ตรวจรับอาจซ้ำ กรุณาตรวจสอบให้ถูกต้อง", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Appends one inspector and rebinds dgCheckDetail_sup. Duplicate citizen ids throw, as in
        /// ShowCheck.
        /// </summary>
        private void ShowCheck_sup(string type_check_id, string check_id, string check_name, string type_check_name)
        {
            DataRow dr = dtCheck_sup.NewRow();
            dr[0] = type_check_id;
            dr[1] = check_id;
            dr[2] = check_name;
            dr[3] = type_check_name;
            dtCheck_sup.Rows.Add(dr);
            dgCheckDetail_sup.DataSource = dtCheck_sup;
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(this.dgCheckDetail_sup);
            dgCheckDetail_sup.Columns[0].Visible = false;
            dgCheckDetail_sup.Columns[1].Visible = false;
            dgCheckDetail_sup.Columns[2].Width = 150;
            dgCheckDetail_sup.Columns[3].Width = 120;
        }

        /// <summary>
        /// Remembers the citizen id of the clicked inspector row and enables its delete button.
        /// </summary>
        private void dgCheckDetail_sup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            { IdDelCheck_sup = dgCheckDetail_sup.CurrentRow.Cells[1].Value.ToString(); btndelete_sup.Enabled = true; }
            catch { MessageBox.Show("No Data", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Removes one supply inspector from tb_check_sup_fund and from the pending list, after
        /// confirmation.
        /// </summary>
        private void btndelete_sup_Click(object sender, EventArgs e)
        {
            if (IdDelCheck_sup == "") { MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    string sql;
                    int result;
                    // Same pattern as btnDelCheck_Click for tb_check_sup_fund: an immediate delete
                    // by set, project, line item and citizen id.
                    sql = "DELETE FROM tb_check_sup_fund WHERE po_id_dept = @po_id_dept" +
                    " AND project_id = @project_id" +
                    " AND id_detail_fund = @id_detail_fund" +
                    " AND citizen_id = @citizen_id";
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn.dbcon);
                    cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    cmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                    cmd.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                    cmd.Parameters.AddWithValue("@citizen_id", IdDelCheck_sup ?? "");
                    result = cmd.ExecuteNonQuery();
                    // The row is in the Added state, so Delete detaches it from dtCheck_sup.
                    dtCheck_sup.Rows.Find(IdDelCheck_sup).Delete();
                    dgCheckDetail_sup.DataSource = dtCheck_sup;
                    btndelete_sup.Enabled = false;
                    IdDelCheck_sup = "";
                    dgCheckDetail_sup.ClearSelection();
                }
            }
        }

        /// <summary>
        /// Saves a new inspection record for the selected line item. All fields must be non-empty.
        /// After confirmation, one transaction inserts the header into tb_detail_check_fund, one
        /// tb_check_sup_fund row per inspector, and one tb_check_fund row per committee member. For
        /// example, two members and one inspector give 1 + 1 + 2 = 4 inserts.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Two checks with the same warning: set, item text, amount and book id first, then
            // bill number and both dates.
            if (lblPoIdDept.Text == "" || txtList.Text == "" || txtMoney_fund.Text == "" || txtbill_id.Text == "") { MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else if ( txtbill_num.Text == "" || mskDate_bill.Text == "" || mskDateRecieve.Text == "") { MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The transaction starts on the shared connection, so each command below must
                    // have Transaction = tr to run.
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        int Result;
                        int Result_sup = 0;
                        int Result_check = 0;
                        sb.Remove(0, sb.Length);
                        sb.Remove(0, sb.Length);
                        sb.Append(" INSERT INTO tb_detail_check_fund(po_id_dept,project_id,id_detail_fund,bill_id,bill_num,bill_date,date_receive,parties_id)");
                        sb.Append(" VALUES(@po_id_dept, @project_id, @id_detail_fund, @bill_id, @bill_num");
                        sb.Append(" ,@bill_date, @date_receive, @parties_id)");
                        System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand();
                        Command.CommandText = sb.ToString();
                        Command.CommandType = CommandType.Text;
                        Command.Connection = conn.dbcon;
                        Command.Transaction = tr;
                        Command.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                        Command.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                        // The line item key comes from the label that search_detail_check or
                        // dgMain2_CellClick filled.
                        Command.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                        Command.Parameters.AddWithValue("@bill_id", txtbill_id.Text);
                        Command.Parameters.AddWithValue("@bill_num", txtbill_num.Text);
                        // Both dates go in as the masked text strings, not as DateTime values.
                        Command.Parameters.AddWithValue("@bill_date", mskDate_bill.Text);
                        Command.Parameters.AddWithValue("@date_receive", mskDateRecieve.Text);
                        Command.Parameters.AddWithValue("@parties_id", PartiesID ?? "");
                        Result = Command.ExecuteNonQuery();

                        // One insert per pending inspector, each keyed by the same set, project
                        // and line item.
                        for (int i = 0; i < dtCheck_sup.Rows.Count; i++)
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" INSERT INTO tb_check_sup_fund(po_id_dept, project_id, id_detail_fund, citizen_id");
                            sb.Append(", type_check_id)");
                            sb.Append(" VALUES(@po_id_dept, @project_id, @id_detail_fund");
                            sb.Append(", @citizen_id, @type_check_id)");
                            System.Data.SqlClient.SqlCommand Command_sup = new System.Data.SqlClient.SqlCommand();
                            Command_sup.CommandText = sb.ToString();
                            Command_sup.CommandType = CommandType.Text;
                            Command_sup.Connection = conn.dbcon;
                            Command_sup.Transaction = tr;
                            Command_sup.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            Command_sup.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                            Command_sup.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                            Command_sup.Parameters.AddWithValue("@citizen_id", dtCheck_sup.Rows[i][1].ToString());
                            Command_sup.Parameters.AddWithValue("@type_check_id", dtCheck_sup.Rows[i][0].ToString());
                            Result_sup = Command_sup.ExecuteNonQuery();
                        }

                        // One insert per pending committee member, keyed the same way.
                        for (int i = 0; i < dtCheck.Rows.Count; i++)
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" INSERT INTO tb_check_fund(po_id_dept, project_id, id_detail_fund, citizen_id");
                            sb.Append(", type_check_id)");
                            sb.Append(" VALUES(@po_id_dept, @project_id, @id_detail_fund");
                            sb.Append(", @citizen_id, @type_check_id)");
                            System.Data.SqlClient.SqlCommand Command_check = new System.Data.SqlClient.SqlCommand();
                            Command_check.CommandText = sb.ToString();
                            Command_check.CommandType = CommandType.Text;
                            Command_check.Connection = conn.dbcon;
                            Command_check.Transaction = tr;
                            Command_check.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            Command_check.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                            Command_check.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                            Command_check.Parameters.AddWithValue("@citizen_id", dtCheck.Rows[i][1].ToString());
                            Command_check.Parameters.AddWithValue("@type_check_id", dtCheck.Rows[i][0].ToString());
                            Result_check = Command_check.ExecuteNonQuery();
                        }
                        // The insert counts are never negative, so in practice the commit depends
                        // on the header insert affecting at least one row.
                        if (Result > 0 && Result_sup >= 0 && Result_check >= 0)
                        {
                            tr.Commit();
                            sb.Remove(0, sb.Length);
                            sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                            MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The pending lists are cleared, then ShowDataCheck relists dgMain2,
                            // which still filters by the same line item.
                            ClearText2();
                            ShowDataCheck();
                        }
                        else
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ee)
                    {
                        // Any exception undoes every insert made inside this transaction.
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ee.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Empties the bill inputs and both pending people lists, rebinding the grids, and
        /// re-enables Save. The chosen line item and its labels stay as they are.
        /// </summary>
        private void ClearText2()
        {
            txtbill_id.Text = "";
            mskDate_bill.Text = "";
            txtbill_num.Text = "";
            mskDateRecieve.Text = "";
            dtCheck.Clear();
            dgCheckDetail.DataSource = dtCheck;

            dtCheck_sup.Clear();
            dgCheckDetail_sup.DataSource = dtCheck_sup;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Lists the saved tb_detail_check_fund records of the current set, fund id and line item
        /// in dgMain2, each with the line item's text and amount.
        /// </summary>
        private void ShowDataCheck()
        {
            DataTable dg = new DataTable();
            dg.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dg.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dg.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dg.Columns.Add(new DataColumn("จำนวนเงิน", typeof(double)));
            // Columns 4 (id_detail_fund) and 5 (id_detail_check) are hidden below, but
            // dgMain2_CellClick reads them by these positions.
            dg.Columns.Add(new DataColumn("id_detail_fund", typeof(string)));
            dg.Columns.Add(new DataColumn("id_detail_check", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append(" SELECT tb_detail_check_fund.po_id_dept,tb_detail_check_fund.project_id, tb_detail_fund.detail, tb_detail_fund.money_fact");
            sb.Append(",tb_detail_check_fund.id_detail_fund,tb_detail_check_fund.id_detail_check");
            sb.Append(" FROM tb_detail_fund INNER JOIN tb_detail_check_fund ON tb_detail_check_fund.po_id_dept = tb_detail_fund.po_id_dept");
            sb.Append(" AND tb_detail_check_fund.project_id = tb_detail_fund.project_id AND tb_detail_check_fund.id_detail_fund = tb_detail_fund.id_detail_fund");
            sb.Append(" LEFT OUTER JOIN tb_parties ON tb_detail_check_fund.parties_id = tb_parties.parties_id");
            sb.Append(" WHERE (tb_detail_check_fund.po_id_dept = @po_id_dept) AND (tb_detail_fund.po_fund_id = @po_fund_id AND tb_detail_check_fund.id_detail_fund = @id_detail_fund)");
            sb.Append(" ORDER BY id_detail_fund");
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@po_fund_id", lblId_fund.Text);
            // All three filters come from labels, so the set and line item must already be loaded.
            cmd.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
            System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dddd = dg.NewRow();
                dddd[0] = dr["po_id_dept"].ToString();
                dddd[1] = dr["project_id"].ToString();
                dddd[2] = dr["detail"].ToString();
                double money = System.Convert.ToDouble(dr["money_fact"]);
                dddd[3] = money.ToString("#,##0.00");
                dddd[4] = dr["id_detail_fund"].ToString();
                dddd[5] = dr["id_detail_check"].ToString();

                dg.Rows.Add(dddd);
            }
            dr.Close();
            dgMain2.DataSource = dg;
            MyClass.MyStyle show_detail = new MyClass.MyStyle();
            show_detail.SetDataGridView(dgMain2);
            dgMain2.Columns[0].Width = 80;
            dgMain2.Columns[1].Width = 80;
            dgMain2.Columns[2].Width = 550;
            dgMain2.Columns[3].Width = 80;

            dgMain2.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain2.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgMain2.Columns[5].Visible = false;
            dgMain2.Columns[4].Visible = false;
            dgMain2.Columns[0].Frozen = true;

            // Resets the cursor to the default after the refill.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads a saved record for editing. It fills the bill fields, rebuilds both pending people
        /// lists from MyClass.Check_fundById, and switches the buttons to edit mode. A missing row
        /// or null CurrentRow ends in the message box.
        /// </summary>
        private void dgMain2_CellClick(object sender, DataGridViewCellEventArgs e)
        {


            try
            {
                // Column 5 is id_detail_check and column 4 is id_detail_fund; note which field
                // receives each.
                id_del_sup = dgMain2.CurrentRow.Cells[5].Value.ToString();
                id_del_check = dgMain2.CurrentRow.Cells[4].Value.ToString();
               

                sb.Remove(0, sb.Length);
                sb.Append(" SELECT tb_detail_check_fund.po_id_dept,tb_detail_check_fund.project_id, tb_detail_fund.detail, tb_detail_fund.money_fact");
                sb.Append(" ,tb_detail_check_fund.id_detail_fund,tb_detail_check_fund.parties_id,tb_parties.parties_name,tb_detail_check_fund.id_detail_check");
                sb.Append(" ,tb_detail_check_fund.bill_id,tb_detail_check_fund.bill_num,tb_detail_check_fund.bill_date,tb_detail_check_fund.date_receive ");
                sb.Append(" FROM tb_detail_fund INNER JOIN tb_detail_check_fund ON tb_detail_check_fund.po_id_dept = tb_detail_fund.po_id_dept");
                sb.Append(" AND tb_detail_check_fund.project_id = tb_detail_fund.project_id AND tb_detail_check_fund.id_detail_fund = tb_detail_fund.id_detail_fund");
                sb.Append(" LEFT OUTER JOIN tb_parties ON tb_detail_check_fund.parties_id = tb_parties.parties_id");
                sb.Append(" WHERE (tb_detail_fund.id_detail_fund = @id_detail_fund AND tb_detail_check_fund.id_detail_check = @id_detail_check)");


                DataTable dt = new DataTable();
                System.Data.SqlClient.SqlDataAdapter adsql = new System.Data.SqlClient.SqlDataAdapter(sb.ToString(), conn.dbcon);
                adsql.SelectCommand.Parameters.AddWithValue("@id_detail_fund", id_del_check ?? "");
                // The query matches both the line item and the exact check record.
                adsql.SelectCommand.Parameters.AddWithValue("@id_detail_check", id_del_sup ?? "");
                adsql.Fill(dt);
                txtList.Text = dt.Rows[0]["detail"].ToString();
                MoneyEdit = System.Convert.ToDouble(dgMain.CurrentRow.Cells[2].Value.ToString());
                txtMoney_fund.Text = MoneyEdit.ToString("#,##0.00");
                lblId_detail_fund.Text = dt.Rows[0]["id_detail_fund"].ToString();
                txtbill_id.Text = dt.Rows[0]["bill_id"].ToString();
                txtbill_num.Text = dt.Rows[0]["bill_num"].ToString();
                mskDate_bill.Text = dt.Rows[0]["bill_date"].ToString();
                mskDateRecieve.Text = dt.Rows[0]["date_receive"].ToString();
                // The list is emptied first, so ShowCheck's Rows.Add does not collide with citizen
                // ids left from the previous record.
                dtCheck.Clear();
                DataTable dtCheck_Search = new DataTable();
                MyClass.Check_fundById Cf = new MyClass.Check_fundById();
                // Each returned row must carry type_check_id, citizen_id, CheckName and
                // type_check_name, which the loop below reads by name.
                dtCheck_Search = Cf.Check_fund(lblProject_Id.Text, lblPoIdDept.Text, id_del_check);

                for (int i = 0; i < dtCheck_Search.Rows.Count; i++)
                {
                    string typecheck = dtCheck_Search.Rows[i]["type_check_id"].ToString();
                    string check_id = dtCheck_Search.Rows[i]["citizen_id"].ToString();
                    string checkName = dtCheck_Search.Rows[i]["CheckName"].ToString();
                    string typecheck_name = dtCheck_Search.Rows[i]["type_check_name"].ToString();

                    ShowCheck(typecheck, check_id, checkName, typecheck_name);
                }
                // The inspector list is emptied for the same reason before refilling from
                // Check_fund_sup.
                dtCheck_sup.Clear();
                DataTable dtCheck_Search_sup = new DataTable();
                MyClass.Check_fundById Cf_sup = new MyClass.Check_fundById();
                dtCheck_Search_sup = Cf_sup.Check_fund_sup(lblProject_Id.Text, lblPoIdDept.Text, id_del_check);
                for (int i = 0; i < dtCheck_Search_sup.Rows.Count; i++)
                {
                    string typecheck = dtCheck_Search_sup.Rows[i]["type_check_id"].ToString();
                    string check_id = dtCheck_Search_sup.Rows[i]["citizen_id"].ToString();
                    string checkName = dtCheck_Search_sup.Rows[i]["CheckName"].ToString();
                    string typecheck_name = dtCheck_Search_sup.Rows[i]["type_check_name"].ToString();
                    ShowCheck_sup(typecheck, check_id, checkName, typecheck_name);
                }
                // Edit mode: Save off; Edit, Delete, both prints and Cancel on.
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnPrint_check.Enabled = true;
                btnPrintChek_sup.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the committee report for the current line item, project and set. The report shares
        /// this form's MDI parent, if it has one.
        /// </summary>
        private void btnPrint_check_Click(object sender, EventArgs e)
        {

            frmReportCheck_fund frmRt_check = new frmReportCheck_fund(lblId_detail_fund.Text,lblProject_Id.Text,lblPoIdDept.Text);
            frmRt_check.MdiParent = this.MdiParent;
            frmRt_check.Show();
        }

        /// <summary>
        /// Saves changes to the record chosen in dgMain2. It updates the bill fields, then replaces
        /// the people lists by deleting every tb_check_fund and tb_check_sup_fund row of the line
        /// item and reinserting from dtCheck and dtCheck_sup, all in one transaction. Only the set,
        /// item text and amount are checked for emptiness.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "" || txtList.Text == "" || txtMoney_fund.Text == "") { MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        // The transaction begins inside the try, so the catch's Rollback applies
                        // to it.
                        tr = conn.dbcon.BeginTransaction();
                        int Result;
                        int Result_check;
                        int Result_chek_sup = 0;
                        int nResult_check_sup = 0;
                        int Result_insert_sup = 0;

                        sb.Remove(0, sb.Length);
                        sb.Append(" UPDATE tb_detail_check_fund SET");
                        sb.Append(" bill_id = @bill_id,bill_num = @bill_num,bill_date = @bill_date");
                        sb.Append(",date_receive = @date_receive");
                        // The update is keyed by id_detail_check, so it sets these bill fields on
                        // the selected tb_detail_check_fund row only.
                        sb.Append(" WHERE id_detail_check = @id_detail_check");

                        System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand();
                        Command.CommandText = sb.ToString();
                        Command.CommandType = CommandType.Text;
                        Command.Connection = conn.dbcon;
                        Command.Transaction = tr;
                        Command.Parameters.AddWithValue("@bill_id", txtbill_id.Text);
                        Command.Parameters.AddWithValue("@bill_num", txtbill_num.Text);
                        Command.Parameters.AddWithValue("@bill_date", mskDate_bill.Text);
                        Command.Parameters.AddWithValue("@date_receive", mskDateRecieve.Text);
                        // id_del_sup holds the id_detail_check read from column 5 of dgMain2 in
                        // dgMain2_CellClick.
                        Command.Parameters.AddWithValue("@id_detail_check", id_del_sup ?? "");
                        Result = Command.ExecuteNonQuery();

                        sb.Remove(0, sb.Length);
                        // Delete-then-insert means the saved lists end up exactly matching the
                        // pending tables. A member removed from the grid is gone after commit,
                        // even without the single-row delete button.
                        sb.Append("DELETE FROM tb_check_fund WHERE po_id_dept = @po_id_dept"); sb.Append(" AND project_id = @project_id" +
                                " AND id_detail_fund = @id_detail_fund");
                        System.Data.SqlClient.SqlCommand command_check = new System.Data.SqlClient.SqlCommand();
                        command_check.CommandText = sb.ToString();
                        command_check.CommandType = CommandType.Text;
                        command_check.Connection = conn.dbcon;
                        command_check.Transaction = tr;
                        command_check.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                        command_check.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                        command_check.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                        Result_check = command_check.ExecuteNonQuery();

                        // Reinserts each pending committee member under the line item's keys.
                        for (int x = 0; x < dtCheck.Rows.Count; x++)
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" INSERT INTO tb_check_fund(po_id_dept, project_id, id_detail_fund, citizen_id");
                            sb.Append(", type_check_id)");
                            sb.Append(" VALUES(@po_id_dept, @project_id, @id_detail_fund");
                            sb.Append(", @citizen_id, @type_check_id)");
                            System.Data.SqlClient.SqlCommand CommandCheck = new System.Data.SqlClient.SqlCommand();
                            CommandCheck.CommandText = sb.ToString();
                            CommandCheck.CommandType = CommandType.Text;
                            CommandCheck.Connection = conn.dbcon;
                            CommandCheck.Transaction = tr;
                            CommandCheck.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            CommandCheck.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                            CommandCheck.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                            CommandCheck.Parameters.AddWithValue("@citizen_id", dtCheck.Rows[x][1].ToString());
                            CommandCheck.Parameters.AddWithValue("@type_check_id", dtCheck.Rows[x][0].ToString());
                            nResult_check_sup = CommandCheck.ExecuteNonQuery();
                        }

                        // Same replacement for supply inspectors.
                        sb.Remove(0, sb.Length);
                        sb.Append(" DELETE FROM tb_check_sup_fund WHERE po_id_dept = @po_id_dept");
                        sb.Append(" AND project_id = @project_id AND id_detail_fund = @id_detail_fund");

                        System.Data.SqlClient.SqlCommand Command_sup = new System.Data.SqlClient.SqlCommand();
                        Command_sup.CommandText = sb.ToString();
                        Command_sup.CommandType = CommandType.Text;
                        Command_sup.Connection = conn.dbcon;
                        Command_sup.Transaction = tr;
                        Command_sup.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                        Command_sup.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                        Command_sup.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                        Result_chek_sup = Command_sup.ExecuteNonQuery();

                        for (int x = 0; x < dtCheck_sup.Rows.Count; x++)
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" INSERT INTO tb_check_sup_fund(po_id_dept, project_id, id_detail_fund, citizen_id");
                            sb.Append(", type_check_id)");
                            sb.Append(" VALUES(@po_id_dept, @project_id, @id_detail_fund");
                            sb.Append(", @citizen_id, @type_check_id)");
                            System.Data.SqlClient.SqlCommand Command_Check_sup = new System.Data.SqlClient.SqlCommand();
                            Command_Check_sup.CommandText = sb.ToString();
                            Command_Check_sup.CommandType = CommandType.Text;
                            Command_Check_sup.Connection = conn.dbcon;
                            Command_Check_sup.Transaction = tr;
                            Command_Check_sup.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            Command_Check_sup.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                            Command_Check_sup.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                            Command_Check_sup.Parameters.AddWithValue("@citizen_id", dtCheck_sup.Rows[x][1].ToString());
                            Command_Check_sup.Parameters.AddWithValue("@type_check_id", dtCheck_sup.Rows[x][0].ToString());
                            Result_insert_sup = Command_Check_sup.ExecuteNonQuery();
                        }
                        // Every count here is an ExecuteNonQuery result and never negative, so the
                        // commit happens whenever no exception was thrown.
                        if (Result >= 0 && Result_check >= 0 && nResult_check_sup >= 0 && Result_chek_sup >= 0 && Result_insert_sup >= 0)
                        {
                            tr.Commit();
                            // Clears the inputs and pending lists after committing; dgMain2 is not
                            // relisted here.
                            ClearText2();
                            MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception E)
                    {
                        // An exception from any step undoes the update, deletes and inserts
                        // together.
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + E.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a saved inspection record after confirmation. It removes every
        /// tb_detail_check_fund row of the line item, then its committee and inspector rows, then
        /// refreshes dgMain and clears the inputs.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // id_del_check is set only by dgMain2_CellClick, which is also what enables this
            // button.
            if (id_del_check == "") { MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        // The key is the line item, not id_detail_check, so every header record of
                        // that line item is removed at once.
                        string sql = "DELETE FROM tb_detail_check_fund WHERE id_detail_fund = @id_detail_fund";
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, conn.dbcon);
                        cmd.Parameters.AddWithValue("@id_detail_fund", id_del_check ?? "");
                        int result = cmd.ExecuteNonQuery();
                        // Committee and inspector rows are matched by set, project and the line
                        // item label.
                        string sql_check = "DELETE FROM tb_check_fund WHERE po_id_dept = @po_id_dept AND project_id = @project_id AND id_detail_fund = @id_detail_fund";
                        System.Data.SqlClient.SqlCommand cmd_check = new System.Data.SqlClient.SqlCommand(sql_check, conn.dbcon);
                        cmd_check.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                        cmd_check.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                        cmd_check.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                        int ncheck = cmd_check.ExecuteNonQuery();
                        string sql_sup = "DELETE FROM tb_check_sup_fund WHERE po_id_dept = @po_id_dept AND project_id = @project_id AND id_detail_fund = @id_detail_fund";
                        System.Data.SqlClient.SqlCommand cmd_sup = new System.Data.SqlClient.SqlCommand(sql_sup, conn.dbcon);
                        cmd_sup.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                        cmd_sup.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                        cmd_sup.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                        int nresult = cmd_sup.ExecuteNonQuery();

                        ShowData();
                        ClearText2();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch { MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
        }

        /// <summary>
        /// Clears the bill inputs and pending lists only; the chosen line item and dgMain2 stay.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        { ClearText2(); }

        /// <summary>
        /// Opens the supply inspection report for the current line item, project and set, under the
        /// same MDI parent.
        /// </summary>
        private void btnPrintChek_sup_Click(object sender, EventArgs e)
        {
            frmReportCheck_sup_fund frm = new frmReportCheck_sup_fund(lblId_detail_fund.Text, lblProject_Id.Text, lblPoIdDept.Text);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Opens the certificate print form with the login data, set, project and activity
        /// currently shown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmPrintCertific_fund frm = new frmPrintCertific_fund(user_login, depart_id, lblPoIdDept.Text, lblProject_Id.Text, id_login, lblProject_act_id.Text);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Reruns the set search with the chosen year and keyword.
        /// </summary>
        private void btnSearch_po_jorney_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        /// <summary>
        /// Opens the other print form with the same arguments as button1.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            frmPrintBookCer_fund frm = new frmPrintBookCer_fund(user_login, depart_id, lblPoIdDept.Text, lblProject_Id.Text, id_login, lblProject_act_id.Text);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
    }
}
