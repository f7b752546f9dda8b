/*
 * Shows a Crystal Reports listing of the detail rows for one po_id_dept and project_id pair, with
 * no way to pick a different pair on the form. The constructor stores both ids, and the Load
 * handler reads them, so the ids must be supplied at construction. ShowReport reads
 * V_detailPo_pledge, copies each record into a local DataTable with a running sequence number and
 * formatted amounts, and binds that table to rptDetailPo_pledge in the viewer. After the report is
 * built, Load reopens the shared db_connect connection.
 */
namespace finance_project.frmReport
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class frmReportDetailPo_pledge : Form
    {
        private string id_login;
        /// <summary>
        /// Set only by the constructor and read only by the Load handler, together with po_id_dept.
        /// </summary>
        private string project_id;
        private string po_id_dept;
        private SqlTransaction tr;
        private db_connect conn = new db_connect();
        private finance_project.MyClass.manageData mData = new finance_project.MyClass.manageData();
        private DataTable dtDetailPo_res = new DataTable();
        private StringBuilder sb = new StringBuilder();
        private IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private TextBox txtPoIdDept;
        private Label label42;
        private Button btnClose;

        public frmReportDetailPo_pledge(string sid_log, string sproject_id, string spo_id_dept)
        {
            this.InitializeComponent();
            this.id_login = sid_log;
            this.project_id = sproject_id;
            this.po_id_dept = spo_id_dept;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null returns null, which string concatenation then treats as an empty
        /// string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        private void frmReportDetailPo_pledge_Load(object sender, EventArgs e)
        {
            // The report is built only when both ids are non-empty; otherwise the viewer stays
            // blank and the read-only box stays empty.
            if ((this.project_id != "") && (this.po_id_dept != ""))
            {
                this.txtPoIdDept.Text = this.po_id_dept;
                this.ShowReport(this.po_id_dept, this.project_id);
            }
            // SqlConnection.Open throws InvalidOperationException on a connection that is already
            // open, so an open connection is closed first.
            if (this.conn.dbcon.State == ConnectionState.Open)
            {
                this.conn.dbcon.Close();
            }
            this.conn.dbcon.Open();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmReportDetailPo_pledge));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.txtPoIdDept = new TextBox();
            this.label42 = new Label();
            this.btnClose = new Button();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new Point(12, 0x23);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(0x438, 0x25a);
            this.crystalReportViewer1.TabIndex = 0x69;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.txtPoIdDept.BackColor = Color.LemonChiffon;
            this.txtPoIdDept.Location = new Point(0x52, 7);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new Size(0x68, 20);
            this.txtPoIdDept.TabIndex = 0x67;
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label42.Location = new Point(0x11, 10);
            this.label42.Name = "label42";
            this.label42.Size = new Size(0x3b, 13);
            this.label42.TabIndex = 0x68;
            this.label42.Text = "รหัสชุดเบิก";
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image) resources.GetObject("btnClose.Image");
            this.btnClose.Location = new Point(0x3e0, 0x283);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 0x25);
            this.btnClose.TabIndex = 0x6a;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightGray;
            base.ClientSize = new Size(0x45e, 0x2b9);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.crystalReportViewer1);
            base.Controls.Add(this.txtPoIdDept);
            base.Controls.Add(this.label42);
            base.Name = "frmReportDetailPo_pledge";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "พิมพ์รายละเอียดแนบท้ายชุดเบิกถอนหลักประกันสัญญา";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.frmReportDetailPo_pledge_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Columns are filled by position below (0 to 8), so their order here must match the
        /// indexes used in the read loop.
        /// </summary>
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            finance_project.MyClass.CurrentDate cDate = new finance_project.MyClass.CurrentDate();
            DataTable dtShowReport = new DataTable();
            dtShowReport.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
            dtShowReport.Columns.Add(new DataColumn("ref_po_id_dept", typeof(string)));
            dtShowReport.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dtShowReport.Columns.Add(new DataColumn("shop_name", typeof(string)));
            dtShowReport.Columns.Add(new DataColumn("detail_shop", typeof(string)));
            dtShowReport.Columns.Add(new DataColumn("detail_money", typeof(string)));
            dtShowReport.Columns.Add(new DataColumn("period_num", typeof(string)));
            dtShowReport.Columns.Add(new DataColumn("money_period", typeof(double)));
            dtShowReport.Columns.Add(new DataColumn("phone", typeof(string)));
            StringBuilder strSql = new StringBuilder();
            strSql.Clear();
            strSql.Clear();
            strSql.Append("SELECT * FROM V_detailPo_pledge ");
            strSql.Append(" WHERE V_detailPo_pledge.ref_po_id_dept = '" + EscapeSql(po_id_dept) + "'");
            strSql.Append(" AND V_detailPo_pledge.ref_project_id = '" + EscapeSql(project_id) + "'");
            strSql.Append(" ORDER BY V_detailPo_pledge.id ASC");
            SqlDataReader drdetail = this.mData.SelectByDataReader(strSql.ToString());
            // One-based sequence number written to the first column, e.g. the third record read
            // gets "3".
            int i = 1;
            while (drdetail.Read())
            {
                DataRow newrow = dtShowReport.NewRow();
                newrow[0] = i.ToString();
                newrow[1] = drdetail["ref_po_id_dept"].ToString();
                newrow[2] = drdetail["ref_project_id"].ToString();
                newrow[3] = drdetail["shop_name"].ToString();
                newrow[4] = drdetail["detail_shop"].ToString();
                double moneypledge = Convert.ToDouble(drdetail["money_pledge"]);
                // A type_pledge of exactly "1" appends detailCheck, and any other value, including
                // empty, appends detailBill. The amount is formatted with "#,##0.00", so 12345.5
                // becomes "12,345.50".
                if (drdetail["type_pledge"].ToString() == "1")
                {
                    newrow[5] = moneypledge.ToString("#,##0.00") + " บาท  " + drdetail["detailCheck"].ToString();
                }
                else
                {
                    newrow[5] = moneypledge.ToString("#,##0.00") + " บาท  " + drdetail["detailBill"].ToString();
                }
                newrow[6] = drdetail["period_num"].ToString();
                double moneyperiod = Convert.ToDouble(drdetail["money_period"]);
                newrow[7] = moneyperiod.ToString("#,##0.00");
                newrow[8] = drdetail["phone"].ToString();
                dtShowReport.Rows.Add(newrow);
                i++;
            }
            // The report object takes the filled table as its data source, and assigning it to the
            // viewer displays it.
            finance_project.MyReport.rptDetailPo_pledge obj = new finance_project.MyReport.rptDetailPo_pledge();
            obj.SetDataSource(dtShowReport);
            this.crystalReportViewer1.ReportSource = obj;
            this.Cursor = Cursors.Default;
        }
    }
}
