/*
 * Shows a printable public-utility fund memo for one project and one department requisition set.
 * The constructor stores both ids. On load, when the project id is not empty, the form runs one
 * SQL query that joins the fund record with its rule, its po_main row and the owner's name. It
 * copies each result row into an in-memory DataTable, formatting the date and the money on the
 * way, and binds that table to a Crystal report in the viewer. The pnPo lookup panel starts
 * hidden, and its close button only hides it again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace finance_project.Fundpo
{
    public class frmReportPublic_fund : System.Windows.Forms.Form
    {
        #region ประกาสตัวแปร ฟอร์ม และ คอนโทรล
        /// <summary>
        /// Load runs after this constructor, so the three ids are already stored by the time the
        /// report query reads them.
        /// </summary>
        public frmReportPublic_fund(string sid_log, string gproject_id, string gpo_id_dept)
        {
            InitializeComponent();
            id_login = sid_log;
            ProjectID = gproject_id;
            PoIdDept = gpo_id_dept;
        }

        CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnPo;
        private YearControl cboYear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSearchPo;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtKeyword;
        private System.Windows.Forms.Button btnClosePn;
        private System.Windows.Forms.DataGridView dgPo;
        private System.Windows.Forms.TextBox txtPoIdDept;
        private System.Windows.Forms.Button btnShowPnPo;
        private System.Windows.Forms.Label label42;
        private System.ComponentModel.IContainer components = null;            
        private string id_login;
        private string ProjectID;
        private string PoIdDept;

        /// <summary>
        /// Frees the designer component container when the form is disposed explicitly, then lets
        /// the base form release its controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Designer layout. pnPo is added first and starts invisible, so it sits above the viewer
        /// only while shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportPublic_fund));
            System.Windows.Forms.DataGridViewCellStyle cellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnPo = new System.Windows.Forms.Panel();
            this.cboYear = new finance_project.YearControl();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearchPo = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnClosePn = new System.Windows.Forms.Button();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.btnShowPnPo = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.pnPo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(12, 42);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(995, 706);
            this.crystalReportViewer1.TabIndex = 50;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(918, 754);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 37);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnPo
            // 
            this.pnPo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnPo.BackColor = System.Drawing.SystemColors.Control;
            this.pnPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPo.Controls.Add(this.cboYear);
            this.pnPo.Controls.Add(this.label3);
            this.pnPo.Controls.Add(this.btnSearchPo);
            this.pnPo.Controls.Add(this.label36);
            this.pnPo.Controls.Add(this.txtKeyword);
            this.pnPo.Controls.Add(this.btnClosePn);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.Location = new System.Drawing.Point(222, 12);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new System.Drawing.Size(488, 271);
            this.pnPo.TabIndex = 100;
            this.pnPo.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new System.Drawing.Point(76, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 25);
            this.cboYear.TabIndex = 3;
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
            cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle1.BackColor = System.Drawing.SystemColors.Control;
            cellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            cellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo.ColumnHeadersDefaultCellStyle = cellStyle1;
            this.dgPo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle2.BackColor = System.Drawing.SystemColors.Window;
            cellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            cellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPo.DefaultCellStyle = cellStyle2;
            this.dgPo.Location = new System.Drawing.Point(3, 31);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            cellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle3.BackColor = System.Drawing.SystemColors.Control;
            cellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            cellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPo.RowHeadersDefaultCellStyle = cellStyle3;
            this.dgPo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new System.Drawing.Size(479, 210);
            this.dgPo.TabIndex = 9;
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(78, 12);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(108, 20);
            this.txtPoIdDept.TabIndex = 97;
            // 
            // btnShowPnPo
            // 
            this.btnShowPnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowPnPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnShowPnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPnPo.Image")));
            this.btnShowPnPo.Location = new System.Drawing.Point(188, 10);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new System.Drawing.Size(28, 23);
            this.btnShowPnPo.TabIndex = 98;
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label42.Location = new System.Drawing.Point(13, 15);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 13);
            this.label42.TabIndex = 99;
            this.label42.Text = "รหัสชุดเบิก";
            // 
            // frmReportPublic_fund
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1024, 800);
            this.Controls.Add(this.pnPo);
            this.Controls.Add(this.txtPoIdDept);
            this.Controls.Add(this.btnShowPnPo);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmReportPublic_fund";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "หน้าจอพิมพ์บันทึกข้อความค่าสาธารณูปโภคเงินกองทุน";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReportPublic_fund_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void frmReportPublic_fund_Load(object sender, System.EventArgs e)
        {
            // An empty project id leaves the viewer blank and the id box unfilled. A null id is
            // not equal to "", so it still runs the report.
            if (ProjectID != "")
            {
                txtPoIdDept.Text = PoIdDept;              
                ShowReport();
            }
        }
        #region การทำงานคอนโทรล

        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil. Null returns null, which string concatenation turns into
        /// nothing, giving ''.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void ShowReport()
        {
            Cursor = Cursors.WaitCursor;
            finance_project.MyClass.CurrentDate tt = new finance_project.MyClass.CurrentDate();
            System.Text.StringBuilder szSql = new System.Text.StringBuilder();
            szSql.Append(" SELECT tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName, tb_public_fund.project_activities_id,");
            szSql.Append(" tb_public_fund.po_id_dept, tb_public_fund.project_id, po_main.own_sub_dept, po_main.own_dept, tb_public_fund.subject_fund,");
            szSql.Append(" tb_public_fund.book_id, tb_public_fund.book_date,tb_public_fund.source, tb_public_fund.fact, tb_public_fund.consider,");
            szSql.Append(" tb_public_fund.ref_num_rule, tb_rule_fund.detail, tb_rule_fund.num_rule,po_main.money_po");
            // The right outer joins keep every fund/rule/po_main row even when no person or prefix
            // matches the po owner. The inner joins drop fund rows with no rule, or with no
            // po_main row matching all three keys.
            szSql.Append(" FROM tb_prefix RIGHT OUTER JOIN tb_person RIGHT OUTER JOIN tb_public_fund INNER JOIN");
            szSql.Append(" tb_rule_fund ON tb_public_fund.ref_num_rule = tb_rule_fund.id INNER JOIN");
            szSql.Append(" po_main ON tb_public_fund.po_id_dept = po_main.po_id_dept AND tb_public_fund.project_id = po_main.project_id AND ");
            szSql.Append(" tb_public_fund.project_activities_id = po_main.project_activities_id ON tb_person.CITIZEN_ID = po_main.own_po ON");
            szSql.Append(" tb_prefix.PREFIX_ID = tb_person.PREFIX_ID");
            szSql.Append(" WHERE (tb_public_fund.project_id = '" + SqlQuote(ProjectID) + "') AND (tb_public_fund.po_id_dept = '" + SqlQuote(PoIdDept) + "')");

            // Rows are filled by column index below, so this column order must stay in step with
            // the index assignments and with the report's field names.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("project_activities_id", typeof(string)));
            dt.Columns.Add(new DataColumn("own_sub_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("own_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("subject_fund", typeof(string)));
            dt.Columns.Add(new DataColumn("book_id", typeof(string)));
            dt.Columns.Add(new DataColumn("book_date", typeof(string)));
            dt.Columns.Add(new DataColumn("source", typeof(string)));
            dt.Columns.Add(new DataColumn("fact", typeof(string)));
            // This is the only numeric column. The string assigned to it per row is converted on
            // assignment, so a non-numeric value throws.
            dt.Columns.Add(new DataColumn("ref_num_rule", typeof(double)));
            dt.Columns.Add(new DataColumn("detail", typeof(string)));
            dt.Columns.Add(new DataColumn("num_rule", typeof(string)));
            dt.Columns.Add(new DataColumn("consider", typeof(string)));
            dt.Columns.Add(new DataColumn("ownName", typeof(string)));
            dt.Columns.Add(new DataColumn("money_po", typeof(string)));
            finance_project.MyClass.manageData aa = new finance_project.MyClass.manageData();
            SqlDataReader dr00;
            dr00 = aa.SelectByDataReader(szSql.ToString());
            while (dr00.Read())
            {
                DataRow dr1;
                dr1 = dt.NewRow();
                dr1[0] = dr00["project_id"].ToString();
                dr1[1] = dr00["po_id_dept"].ToString();
                dr1[2] = dr00["project_activities_id"].ToString();
                dr1[3] = dr00["own_sub_dept"].ToString();
                dr1[4] = dr00["own_dept"].ToString();
                dr1[5] = dr00["subject_fund"].ToString();
                dr1[6] = dr00["book_id"].ToString();
                dr1[7] = tt.SelectLongTextDate(dr00["book_date"].ToString());
                // Copied as the raw value, so a database NULL stays DBNull instead of becoming an
                // empty string.
                dr1[8] = dr00["source"];
                dr1[9] = dr00["fact"].ToString();
                dr1[10] = dr00["ref_num_rule"].ToString();
                dr1[11] = dr00["detail"].ToString();
                dr1[12] = dr00["num_rule"].ToString();
                dr1[13] = dr00["consider"].ToString();
                dr1[14] = dr00["ownName"].ToString();
                double s = Convert.ToDouble(dr00["money_po"].ToString());
                dr1[15] = s.ToString("#,##0.00");
                dt.Rows.Add(dr1);
            }
            // The reader is closed only after every row has been copied.
            dr00.Close();
            finance_project.MyReport.rptReportPublic_fund ReportName = new finance_project.MyReport.rptReportPublic_fund();
            // The report reads the filled table. No matching rows yields a report with no data
            // rows.
            ReportName.SetDataSource(dt);
            crystalReportViewer1.ReportSource = ReportName;
            Cursor = Cursors.Default;
        }      
      
        #endregion

        #region เพิ่มเติมรหัสชุด
        /// <summary>
        /// Hides the lookup panel. Nothing else on it is reset.
        /// </summary>
        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }
        #endregion
       
        /// <summary>
        /// Closing the form also disposes it, because it is not shown as a modal dialog here.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    
    }

}
