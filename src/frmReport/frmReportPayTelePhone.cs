/*
 * Builds a telephone-payment report for one budget year and department, optionally narrowed to one
 * phone type, and shows it in the Crystal Reports viewer. The Load handler defines the columns of
 * dt_payphone once. Each click of the search button then calls showdata, which clears the table
 * rows, rebuilds the SQL text in the shared sb builder, reads the matching rows from
 * V_ReportPayTelePhone into the table, and binds the table to a new rptReportPayPhone. The table
 * and builder are fields reused across searches, so showdata relies on caratDetail having run
 * first.
 */
namespace finance_project.frmReport
{
    #region using ...
    using CrystalDecisions.CrystalReports.Engine;
    using finance_project.MyClass;
    using finance_project.MyReport;
    using MyClass;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    #endregion using ...

    public class frmReportPayTelePhone : Form
    {
        /// <summary>
        /// Supplies GetYearValue, which showdata converts to a string and compares with the first
        /// two characters of each row's ref_project_id.
        /// </summary>
        private YearControl cboYearBudget;
        private Label label1;
        /// <summary>
        /// Supplies GetDept, which showdata matches against dept_id.
        /// </summary>
        private DeptControl cboDept;
        private Label label2;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private db_connect conn = new db_connect();
        private IContainer components = null;
        /// <summary>
        /// Its rows are replaced on every search, while the columns defined in caratDetail stay;
        /// the report is bound to this table.
        /// </summary>
        private DataTable dt_payphone = new DataTable();
        private manageData mData = new manageData();
        private Button btnClose;
        private RadioButton radTel2;
        private RadioButton radTel1;
        private Label lblTelType;
        private Button btnSearch;
        /// <summary>
        /// Shared between searches; showdata empties it before it appends a new query.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        public frmReportPayTelePhone()
        {
            this.InitializeComponent();
        }

        #region Events
        private void frmReportPayTelePhone_Load(object sender, EventArgs e)
        {
            //-------------  กำหนด columns ---------//
            caratDetail();
        }

        #endregion Events

        #region Methods
        /// <summary>
        /// Column order matters: showdata fills rows by index 0 to 11, so adding, removing or
        /// reordering a column here means changing those indexes too. A second call would throw,
        /// because columns with these names already exist.
        /// </summary>
        private void caratDetail()
        {
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("Name", typeof(string)));
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("project_id", typeof(string)));//รหัสโปรเจค 1
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("po_id_dept", typeof(string)));
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("detail", typeof(string)));
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("type_phone", typeof(string)));
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("money_pay", typeof(double)));
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("date_start", typeof(string)));
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("date_end", typeof(string)));
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("month", typeof(string)));
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("year", typeof(string)));
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("department", typeof(string)));
            this.dt_payphone.Columns.Add(new System.Data.DataColumn("year_budget", typeof(string)));
        }

        private void showdata()
        {
            dt_payphone.Clear();
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT * FROM V_ReportPayTelePhone");
            sb.Append(" WHERE SUBSTRING(V_ReportPayTelePhone.ref_project_id,1,2)= @year_budget");
            sb.Append(" AND V_ReportPayTelePhone.dept_id = @dept_id");
            // With neither radio button checked, no type condition is added, so rows of type_phone
            // '1' and '2' both come back. Radio buttons on the same form allow at most one to be
            // checked.
            if (radTel1.Checked)
            {
                sb.Append(" AND V_ReportPayTelePhone.type_phone = '1'");
            }
            if (radTel2.Checked)
            {
                sb.Append(" AND V_ReportPayTelePhone.type_phone = '2'");
            }
            // Sorts by phone, then year, then month, so each phone's payments come out in time
            // order.
            sb.Append(" ORDER BY V_ReportPayTelePhone.id_phone,V_ReportPayTelePhone.publicutility_year,V_ReportPayTelePhone.publicutility_month ASC");

            // Opened outside the try, so if opening fails there is nothing for the finally block
            // to close.
            conn.dbcon.Open();
            SqlDataReader dr = null;
            try
            {
            SqlCommand cmdb = new SqlCommand(sb.ToString(), conn.dbcon);
            // Both filter values go in as parameters, not as text inside the query.
            cmdb.Parameters.AddWithValue("@year_budget", System.Convert.ToString(cboYearBudget.GetYearValue));
            cmdb.Parameters.AddWithValue("@dept_id", System.Convert.ToString(cboDept.GetDept));
            dr = cmdb.ExecuteReader();

            while (dr.Read())
            {
                DataRow dr2 = dt_payphone.NewRow();
                // Column 0 is named "Name" but holds own_phone; the other indexes follow the
                // caratDetail order.
                dr2[0] = dr["own_phone"].ToString();
                dr2[1] = dr["ref_project_id"].ToString();
                dr2[2] = dr["po_id_dept"].ToString();
                dr2[3] = dr["detail"].ToString();
                dr2[4] = dr["type_phone"].ToString();
                // Parsed through its string form, so an empty or non-numeric value throws
                // FormatException; the finally block still closes the reader and the connection
                // before the exception leaves.
                double sumpay = System.Convert.ToDouble(dr["money_pay"].ToString());
                dr2[5] = sumpay;
                dr2[6] = dr["public_date_start"].ToString();
                dr2[7] = dr["public_date_end"].ToString();
                dr2[8] = dr["month_fname"].ToString();
                dr2[9] = dr["publicutility_year"].ToString();
                dr2[10] = dr["department"].ToString();
                dr2[11] = dr["yr_detail"].ToString();
                dt_payphone.Rows.Add(dr2);
            }
            this.Cursor = Cursors.Default;
            }
            finally
            {
                // dr is still null when the command fails before ExecuteReader returns.
                if (dr != null)
                {
                    dr.Close();
                }
                conn.dbcon.Close();
            }

            // When no rows match, only the warning appears, and the viewer keeps whatever report
            // it showed before.
            if (dt_payphone.Rows.Count > 0)
            {
                rptReportPayPhone rptpayphone = new rptReportPayPhone();
                rptpayphone.SetDataSource(dt_payphone);
                this.crystalReportViewer1.ReportSource = rptpayphone;
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูลที่ค้นหา", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion Methods

        private void btnSearch_Click(object sender, EventArgs e)
        {
            showdata();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportPayTelePhone));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.radTel2 = new System.Windows.Forms.RadioButton();
            this.radTel1 = new System.Windows.Forms.RadioButton();
            this.lblTelType = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboDept = new finance_project.DeptControl();
            this.cboYearBudget = new finance_project.YearControl();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 279;
            this.label1.Text = "ปีงบประมาณ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(157, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 281;
            this.label2.Text = "คณะ/หน่วยงาน";
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(18, 45);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(980, 678);
            this.crystalReportViewer1.TabIndex = 283;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // radTel2
            // 
            this.radTel2.AutoSize = true;
            this.radTel2.Location = new System.Drawing.Point(613, 20);
            this.radTel2.Name = "radTel2";
            this.radTel2.Size = new System.Drawing.Size(92, 17);
            this.radTel2.TabIndex = 286;
            this.radTel2.TabStop = true;
            this.radTel2.Text = "โทรศัพท์มือถือ";
            this.radTel2.UseVisualStyleBackColor = true;
            // 
            // radTel1
            // 
            this.radTel1.AutoSize = true;
            this.radTel1.Location = new System.Drawing.Point(541, 20);
            this.radTel1.Name = "radTel1";
            this.radTel1.Size = new System.Drawing.Size(66, 17);
            this.radTel1.TabIndex = 285;
            this.radTel1.TabStop = true;
            this.radTel1.Text = "โทรศัพท์";
            this.radTel1.UseVisualStyleBackColor = true;
            // 
            // lblTelType
            // 
            this.lblTelType.AutoSize = true;
            this.lblTelType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lblTelType.Location = new System.Drawing.Point(491, 20);
            this.lblTelType.Name = "lblTelType";
            this.lblTelType.Size = new System.Drawing.Size(44, 13);
            this.lblTelType.TabIndex = 287;
            this.lblTelType.Text = "ประเภท";
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(711, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 37);
            this.btnSearch.TabIndex = 288;
            this.btnSearch.Text = "ตกลง";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(921, 729);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 35);
            this.btnClose.TabIndex = 284;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboDept
            // 
            this.cboDept.Location = new System.Drawing.Point(242, 12);
            this.cboDept.Name = "cboDept";
            this.cboDept.Size = new System.Drawing.Size(244, 27);
            this.cboDept.TabIndex = 282;
            // 
            // cboYearBudget
            // 
            this.cboYearBudget.BackColor = System.Drawing.Color.Transparent;
            this.cboYearBudget.Location = new System.Drawing.Point(84, 12);
            this.cboYearBudget.Name = "cboYearBudget";
            this.cboYearBudget.Size = new System.Drawing.Size(67, 25);
            this.cboYearBudget.TabIndex = 280;
            // 
            // frmReportPayTelePhone
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1020, 776);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.radTel2);
            this.Controls.Add(this.radTel1);
            this.Controls.Add(this.lblTelType);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.cboDept);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboYearBudget);
            this.Controls.Add(this.label1);
            this.Name = "frmReportPayTelePhone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์รายละเอียดการเบิกจ่ายค่าโทรศัพท์";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReportPayTelePhone_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
