/*
 * Shows a report of public-utility disbursement lines for one disbursement set and project,
 * rendered in a Crystal Reports viewer. The constructor stores the login, project and set
 * identifiers. On load, if both identifiers are non-empty, the report is shown straight away.
 * Otherwise the user opens a pop-up panel, searches sets by year and keyword, and double-clicks a
 * grid row. That row's set and project identifiers replace the stored ones and feed ShowReport,
 * which queries the database, builds a DataTable and binds it to the report.
 */
namespace finance_project.frmReport
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    using finance_project.MyClass;
    using finance_project.MyReport;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// The viewer and the search panel share the po_id_dept and project_id fields. A grid selection
    /// overwrites both before the report is redrawn.
    /// </summary>
    public class frmReportPublicUtilityDetail : Form
    {
        private Button btnClose;
        private Button btnClosePn;
        private Button btnSearchPo;
        private Button btnShowPnPo;
        private YearControl cboYear;
        private CrystalReportViewer crystalReportViewer1;
        private IContainer components = null;
        private DataGridView dgPo;
        /// <summary>
        /// The login identifier is passed to the search query so the listed sets depend on who is
        /// logged in.
        /// </summary>
        private string id_login;
        private Label label3;
        private Label label36;
        private Label label42;
        /// <summary>
        /// Database helper used by ShowReport to run the detail query and return an open reader.
        /// </summary>
        private manageData mData = new manageData();
        private Panel pnPo;
        private string po_id_dept;
        private string project_id;
        private TextBox txtKeyword;
        private TextBox txtPoIdDept;

        /// <summary>
        /// Empty identifiers mean no report is shown on load; the user must then pick a set from
        /// the search panel.
        /// </summary>
        public frmReportPublicUtilityDetail(string sid_log, string sproject_id, string spo_id_dept)
        {
            this.InitializeComponent();
            this.id_login = sid_log;
            this.project_id = sproject_id;
            this.po_id_dept = spo_id_dept;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            this.pnPo.Visible = false;
        }

        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            // Search reuses the panel's fill routine, so the year and keyword are re-read and the
            // grid is rebuilt from scratch.
            this.btnShowPnPo_Click(sender, e);
        }

        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            // Rebuilds the search grid on every call. It moves the pop-up panel to a fixed spot
            // and shows it, runs the set query, copies each row into string columns, then binds
            // and styles the grid.
            this.Cursor = Cursors.WaitCursor;
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            table.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            table.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            table.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            table.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            table.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            table.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            table.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            table.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            // The panel's designer location is overridden here each time it is opened.
            this.pnPo.Location = new Point(0xc1, 0x21);
            this.pnPo.Visible = true;
            this.txtKeyword.Focus();
            // Passes the login, the year chosen in the year control and the keyword text unchanged
            // to the query helper. The reader is read to the end and then closed.
            SqlDataReader reader = new QueryPo().QueryPoForPublicUtility(this.id_login, this.cboYear.GetYearValue, this.txtKeyword.Text);
            while (reader.Read())
            {
                DataRow row = table.NewRow();
                row[0] = reader["po_id_dept"].ToString();
                row[1] = reader["type_po_detail"].ToString();
                row[2] = reader["budget_sname"].ToString();
                row[3] = reader["project_name"].ToString();
                row[4] = reader["expenditure_name"].ToString();
                // The amount is parsed and reformatted with thousands separators and two decimals.
                // For example, 12345.5 becomes "12,345.50".
                double num = Convert.ToDouble(reader["money_po"].ToString());
                row[5] = num.ToString("#,##0.00");
                row[6] = reader["po_date"].ToString();
                row[7] = reader["ref_budget"].ToString();
                row[8] = reader["project_id"].ToString();
                table.Rows.Add(row);
            }
            reader.Close();
            this.dgPo.DataSource = table;
            // Shared styling is applied after binding. The column tweaks that follow must come
            // after it so that they take effect.
            new MyStyle().SetDataGridView(this.dgPo);
            this.dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns 7 and 8 hold the budget and project codes. They are hidden but still bound,
            // and the double-click handler reads column 8.
            this.dgPo.Columns[7].Visible = false;
            this.dgPo.Columns[8].Visible = false;
            // Freezing the set-code column keeps it visible when the wide grid scrolls sideways.
            this.dgPo.Columns[0].Frozen = true;
            this.dgPo.Columns[0].Width = 150;
            this.dgPo.Columns[1].Width = 100;
            this.dgPo.Columns[2].Width = 100;
            this.dgPo.Columns[3].Width = 200;
            this.dgPo.Columns[4].Width = 100;
            this.dgPo.Columns[5].Width = 80;
            this.dgPo.Columns[6].Width = 120;
            this.dgPo.Columns[8].Width = 120;
            this.Cursor = Cursors.Default;
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow is read instead of e.RowIndex, so the row that full-row selection has
                // marked is the one used.
                this.po_id_dept = this.dgPo.CurrentRow.Cells[0].Value.ToString();
                // Reads the hidden project code column, which is why that column is bound even
                // though it is not shown.
                this.project_id = this.dgPo.CurrentRow.Cells[8].Value.ToString();
                this.txtPoIdDept.Text = this.po_id_dept;
                this.pnPo.Visible = false;
                this.ShowReport(this.po_id_dept, this.project_id);
            }
            catch (Exception exception)
            {
                // Any exception raised while reading the row or building the report is shown to
                // the user instead of ending the form.
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + exception.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmReportPublicUtilityDetail_Load(object sender, EventArgs e)
        {
            // The report is built on load only when both identifiers passed to the constructor are
            // non-empty.
            if ((this.project_id != "") && (this.po_id_dept != ""))
            {
                this.txtPoIdDept.Text = this.po_id_dept;
                this.ShowReport(this.po_id_dept, this.project_id);
            }
        }

        /// <summary>
        /// Builds the controls. The search panel starts hidden, and the grid is read-only with
        /// single full-row selection, which the double-click handler relies on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmReportPublicUtilityDetail));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.txtPoIdDept = new TextBox();
            this.btnShowPnPo = new Button();
            this.label42 = new Label();
            this.pnPo = new Panel();
            this.cboYear = new YearControl();
            this.label3 = new Label();
            this.btnSearchPo = new Button();
            this.label36 = new Label();
            this.txtKeyword = new TextBox();
            this.btnClosePn = new Button();
            this.dgPo = new DataGridView();
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.btnClose = new Button();
            this.pnPo.SuspendLayout();
            ((ISupportInitialize) this.dgPo).BeginInit();
            base.SuspendLayout();
            this.txtPoIdDept.BackColor = Color.LemonChiffon;
            this.txtPoIdDept.Location = new Point(0x51, 12);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new Size(0x6c, 20);
            this.txtPoIdDept.TabIndex = 0;
            this.btnShowPnPo.Cursor = Cursors.Hand;
            this.btnShowPnPo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            this.btnShowPnPo.Image = (Image) manager.GetObject("btnShowPnPo.Image");
            this.btnShowPnPo.Location = new Point(0xbf, 10);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new Size(0x1c, 0x17);
            this.btnShowPnPo.TabIndex = 1;
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Click += new EventHandler(this.btnShowPnPo_Click);
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            this.label42.Location = new Point(0x10, 15);
            this.label42.Name = "label42";
            this.label42.Size = new Size(0x3b, 13);
            this.label42.TabIndex = 0x57;
            this.label42.Text = "รหัสชุดเบิก";
            this.pnPo.Anchor = AnchorStyles.None;
            this.pnPo.BackColor = SystemColors.Control;
            this.pnPo.BorderStyle = BorderStyle.FixedSingle;
            this.pnPo.Controls.Add(this.cboYear);
            this.pnPo.Controls.Add(this.label3);
            this.pnPo.Controls.Add(this.btnSearchPo);
            this.pnPo.Controls.Add(this.label36);
            this.pnPo.Controls.Add(this.txtKeyword);
            this.pnPo.Controls.Add(this.btnClosePn);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.Location = new Point(0x1dd, 10);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new Size(0x1e8, 0x10f);
            this.pnPo.TabIndex = 0x58;
            this.pnPo.Visible = false;
            this.cboYear.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            this.cboYear.Location = new Point(0x4c, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(0x43, 0x19);
            this.cboYear.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(10, 11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 13);
            this.label3.TabIndex = 0x2c;
            this.label3.Text = "ปีงบประมาณ";
            this.btnSearchPo.Cursor = Cursors.Hand;
            this.btnSearchPo.Image = (Image) manager.GetObject("btnSearchPo.Image");
            this.btnSearchPo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearchPo.Location = new Point(0x1a6, 5);
            this.btnSearchPo.Name = "btnSearchPo";
            this.btnSearchPo.Size = new Size(60, 0x17);
            this.btnSearchPo.TabIndex = 5;
            this.btnSearchPo.Text = "ค้นหา";
            this.btnSearchPo.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearchPo.UseVisualStyleBackColor = true;
            this.btnSearchPo.Click += new EventHandler(this.btnSearchPo_Click);
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            this.label36.ForeColor = Color.Black;
            this.label36.Location = new Point(0x90, 9);
            this.label36.Name = "label36";
            this.label36.Size = new Size(0x69, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "รหัสชุดเบิกหน่วยงาน";
            this.txtKeyword.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            this.txtKeyword.Location = new Point(0xfc, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new Size(0xa4, 0x15);
            this.txtKeyword.TabIndex = 4;
            this.txtKeyword.KeyDown += new KeyEventHandler(this.txtKeyword_KeyDown);
            this.btnClosePn.Cursor = Cursors.Hand;
            this.btnClosePn.Image = (Image) manager.GetObject("btnClosePn.Image");
            this.btnClosePn.Location = new Point(0x1c9, 0xf3);
            this.btnClosePn.Name = "btnClosePn";
            this.btnClosePn.Size = new Size(0x19, 0x17);
            this.btnClosePn.TabIndex = 6;
            this.btnClosePn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClosePn.UseVisualStyleBackColor = true;
            this.btnClosePn.Click += new EventHandler(this.btnClosePn_Click);
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgPo.ColumnHeadersDefaultCellStyle = style;
            this.dgPo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgPo.DefaultCellStyle = style2;
            this.dgPo.Location = new Point(3, 0x1f);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xde);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dgPo.RowHeadersDefaultCellStyle = style3;
            this.dgPo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new Size(0x1df, 210);
            this.dgPo.TabIndex = 9;
            this.dgPo.CellDoubleClick += new DataGridViewCellEventHandler(this.dgPo_CellDoubleClick);
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new Point(12, 0x25);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(0x3d8, 0x272);
            this.crystalReportViewer1.TabIndex = 0x59;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image) manager.GetObject("btnClose.Image");
            this.btnClose.Location = new Point(0x380, 0x29d);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 0x25);
            this.btnClose.TabIndex = 90;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightGray;
            base.ClientSize = new Size(0x3f0, 0x2da);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.pnPo);
            base.Controls.Add(this.crystalReportViewer1);
            base.Controls.Add(this.txtPoIdDept);
            base.Controls.Add(this.btnShowPnPo);
            base.Controls.Add(this.label42);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frmReportPublicUtilityDetail";
            this.Text = "รายละเอียดที่ขออนุมัติเบิกจ่ายค่าสาธารณูปโภค";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.frmReportPublicUtilityDetail_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((ISupportInitialize) this.dgPo).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Reads the detail rows for one project and set, numbers them from 1 in the order the
        /// reader returns them, and binds the table to a new report instance in the viewer.
        /// </summary>
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            StringBuilder builder = new StringBuilder();
            // The join to tb_discount is a LEFT OUTER JOIN, so lines without a discount row still
            // appear with a null tax.
            builder.Append("SELECT po_main.project_id, po_main.po_id_dept, tb_type_publicutility.id_type_publicutility" + ", tb_type_publicutility.name_type_publicutility, public_utility.type_tel" + ", public_utility.detail, public_utility.location_use, public_utility.money_invoice" + ", public_utility.money_pay,tb_discount.tax,po_main.money_po" + " FROM po_main INNER JOIN tb_type_publicutility ON" + " po_main.id_type_publicutility = tb_type_publicutility.id_type_publicutility INNER JOIN" + " public_utility ON po_main.project_id = public_utility.ref_project_id" + " AND po_main.po_id_dept = public_utility.po_id_dept LEFT OUTER JOIN" + " tb_discount ON po_main.po_id_dept = tb_discount.ref_po_id_dept AND po_main.project_id = tb_discount.ref_project_id");
            // Single quotes are doubled so each value stays inside its SQL string literal; for
            // example, AB'1 becomes AB''1. A null argument is treated as an empty string.
            builder.Append(" WHERE (po_main.project_id = '" + (project_id ?? "").Replace("'", "''") + "') AND (po_main.po_id_dept = '" + (po_id_dept ?? "").Replace("'", "''") + "')");
            // The column names and order here match what the report reads, and the loop below
            // fills the columns by index.
            DataTable dtSource = new DataTable();
            dtSource.Columns.Add(new DataColumn("project_id", typeof(string)));
            dtSource.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dtSource.Columns.Add(new DataColumn("id_type_publicutility", typeof(string)));
            dtSource.Columns.Add(new DataColumn("name_type_publicutility", typeof(string)));
            dtSource.Columns.Add(new DataColumn("type_tel", typeof(string)));
            dtSource.Columns.Add(new DataColumn("detail", typeof(string)));
            dtSource.Columns.Add(new DataColumn("location_use", typeof(string)));
            dtSource.Columns.Add(new DataColumn("money_invoice", typeof(double)));
            dtSource.Columns.Add(new DataColumn("money_pay", typeof(double)));
            // This column holds a running line number generated here, not a database value.
            dtSource.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
            dtSource.Columns.Add(new DataColumn("tax", typeof(double)));
            dtSource.Columns.Add(new DataColumn("money_po", typeof(double)));
            SqlDataReader reader = this.mData.SelectByDataReader(builder.ToString());
            int num = 1;
            while (reader.Read())
            {
                DataRow row = dtSource.NewRow();
                row[0] = reader["project_id"].ToString();
                row[1] = reader["po_id_dept"].ToString();
                row[2] = reader["id_type_publicutility"].ToString();
                row[3] = reader["name_type_publicutility"].ToString();
                row[4] = reader["type_tel"].ToString();
                row[5] = reader["detail"].ToString();
                row[6] = reader["location_use"].ToString();
                row[7] = reader["money_invoice"];
                row[8] = reader["money_pay"];
                row[9] = num.ToString();
                // A null tax from the outer join reads as an empty string, so it falls back to 0
                // and is stored as "0.00".
                double num3 = 0.0;
                if (reader["tax"].ToString() != "")
                {
                    num3 = Convert.ToDouble(reader["tax"].ToString());
                }
                row[10] = num3.ToString("#,##0.00");
                // money_po has no empty-string check, unlike tax.
                double num4 = Convert.ToDouble(reader["money_po"].ToString());
                row[11] = num4.ToString("#,##0.00");
                dtSource.Rows.Add(row);
                num++;
            }
            reader.Close();
            // A new report object is created on each call, so picking another set replaces the
            // previous report in the viewer.
            rptPublicUtilityDetail detail = new rptPublicUtilityDetail();
            detail.SetDataSource(dtSource);
            this.crystalReportViewer1.ReportSource = detail;
            this.Cursor = Cursors.Default;
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter in the keyword box runs the same search as the button. The null
                // arguments are unused by the handler.
                this.btnShowPnPo_Click(null, null);
            }
        }
    }
}
