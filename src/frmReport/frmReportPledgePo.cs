/*
 * Shows a single contract-pledge report for one project id and one PO id, both passed in by the
 * caller through the constructor. On Load, when both ids are non-empty, the PO id is shown in the
 * read-only text box and ShowReport runs. ShowReport builds a fresh 21-column table, queries
 * V_PledgePo for rows matching both ids, turns coded fields into display text and formatted dates,
 * and binds the table to a new rptReportPledge_po in the viewer. The form has no search control,
 * so the report is built once per form instance.
 */
namespace finance_project.frmReport
{
    #region using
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
    #endregion using

    public class frmReportPledgePo : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private db_connect conn = new db_connect();
        private IContainer components = null;
        private DataTable dttotalpayex = new DataTable();
        private Button btnClose;
        private manageData mData = new manageData();
        private TextBox txtPoIdDept;
        private Label label42;       
        private string id_login = "";
        private string project_id = "";
        private string po_id_dept = "";

        /// <summary>
        /// The caller supplies the login id, project id and PO id; nothing is queried until Load.
        /// </summary>
        public frmReportPledgePo(string sid_log,string sproject_id,string spo_id_dept)
        {
            this.InitializeComponent();
            this.id_login = sid_log;
            this.project_id = sproject_id;
            this.po_id_dept = spo_id_dept;
        }

        private void frmReportPledgePo_Load(object sender, EventArgs e)
        {
            // If either id is an empty string, no query runs and the viewer stays blank.
            if (project_id != "" && po_id_dept != "")
            {
                txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }

            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
        }

        /// <summary>
        /// แสดงรายงาน
        /// </summary>
        /// <param name="po_id_dept"></param>
        /// <param name="project_id"></param>
        private void ShowReport(string po_id_dept, string project_id)
        {
            // Set back to the default cursor after the report has been bound.
            this.Cursor = Cursors.WaitCursor;
            CurrentDate currDate = new CurrentDate();
            DataTable dt = new DataTable();

            // Column order matters: the loop fills rows by index 0 to 20, so these positions and
            // those indexes must change together.
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("book_id", typeof(string)));
            dt.Columns.Add(new DataColumn("date_book", typeof(string)));
            dt.Columns.Add(new DataColumn("type_contract", typeof(string)));
            dt.Columns.Add(new DataColumn("detail_shop", typeof(string)));
            dt.Columns.Add(new DataColumn("contract_num", typeof(string)));
            dt.Columns.Add(new DataColumn("date_contract", typeof(string)));
            dt.Columns.Add(new DataColumn("type_pledge", typeof(string)));
            dt.Columns.Add(new DataColumn("bill_no", typeof(string)));
            dt.Columns.Add(new DataColumn("date_bill", typeof(string)));
            dt.Columns.Add(new DataColumn("bank_name_s", typeof(string)));
            dt.Columns.Add(new DataColumn("check_no", typeof(string)));
            dt.Columns.Add(new DataColumn("date_check", typeof(string)));
            dt.Columns.Add(new DataColumn("address", typeof(string)));
            dt.Columns.Add(new DataColumn("shop_name", typeof(string)));
            dt.Columns.Add(new DataColumn("money_pledge", typeof(string)));
            dt.Columns.Add(new DataColumn("AgreeName", typeof(string)));
            dt.Columns.Add(new DataColumn("AgreePosition", typeof(string)));
            dt.Columns.Add(new DataColumn("ApproveName", typeof(string)));
            dt.Columns.Add(new DataColumn("ApprovePosition", typeof(string)));

            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT * FROM V_PledgePo");
            // Both ids are embedded as SQL string literals with each single quote doubled, so ab'c
            // becomes ab''c and the quote stays inside the literal; a null id is treated as empty.
            sb.Append(" WHERE (V_PledgePo.ref_project_id = '" + (project_id ?? "").Replace("'", "''") + "') AND (V_PledgePo.ref_po_id_dept = '" + (po_id_dept ?? "").Replace("'", "''") + "')");

            // The reader comes from manageData and is closed after the loop.
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());
            while (dr.Read())
            {
                DataRow dr1 = dt.NewRow();
                dr1[0] = dr["ref_po_id_dept"].ToString();
                dr1[1] = dr["ref_project_id"].ToString();
                dr1[2] = dr["book_id"].ToString();
                dr1[3] = currDate.SelectLongTextDate(dr["date_book"].ToString());
                // A type_contract of "1" or "2" maps to one of two labels; any other value,
                // including an empty one, gets the third label.
                if (dr["type_contract"].ToString() == "1")
                {
                    dr1[4] = "จ้าง";
                }
                else if (dr["type_contract"].ToString() == "2")
                {
                    dr1[4] = "ซื้อ";
                }
                else
                {
                    dr1[4] = "เช่า";
                }
                dr1[5] = dr["detail_shop"].ToString();
                dr1[6] = dr["contract_num"].ToString();
                dr1[7] = currDate.SelectLongTextDate(dr["date_contract"].ToString());

                // A type_pledge of "1" gets the guarantee-letter label, and every other value is
                // treated as cash.
                if (dr["type_pledge"].ToString() == "1")
                {
                    dr1[8] = "หนังสือค้ำ";
                }
                else
                {
                    dr1[8] = "เงินสด";
                }

                // Each row gets only one set of payment details. Guarantee-letter rows get the
                // bank name, cheque number and cheque date at indexes 11 to 13, with bank_name_f
                // going into the bank_name_s column. Other rows get the bill number and bill date
                // at indexes 9 and 10. The unfilled columns stay DBNull.
                if (dr["type_pledge"].ToString() == "1")
                {
                    dr1[11] = dr["bank_name_f"].ToString();
                    dr1[12] = dr["check_no"].ToString();
                    dr1[13] = currDate.SelectLongTextDate(dr["date_check"].ToString());
                }
                else
                {
                    dr1[9] = dr["bill_no"].ToString();
                    dr1[10] = currDate.SelectLongTextDate(dr["date_bill"].ToString());
                }
                dr1[14] = dr["address"].ToString();
                dr1[15] = dr["shop_name"].ToString();
                double inum = System.Convert.ToDouble(dr["money_pledge"]);
                // Formatted with thousands separators and two decimals, so 12345.6 becomes
                // "12,345.60" under a culture that uses a comma and a point; the report receives
                // text, not a number.
                dr1[16] = inum.ToString("#,##0.00");
                dr1[17] = dr["AgreeName"].ToString();
                dr1[18] = dr["AgreePosition"].ToString();
                dr1[19] = dr["ApproveName"].ToString();
                dr1[20] = dr["ApprovePosition"].ToString();
                dt.Rows.Add(dr1);
            }
            dr.Close();
            //---------------- show crystalreport -----------------------//
            rptReportPledge_po reportPledgePo = new rptReportPledge_po();
            // A new report object is bound to the table built above on each call.
            reportPledgePo.SetDataSource(dt);
            this.crystalReportViewer1.ReportSource = reportPledgePo;
            //--- end show crystalreport -------------------------------------//
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportPledgePo));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(16, 40);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(963, 602);
            this.crystalReportViewer1.TabIndex = 104;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(78, 14);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(108, 20);
            this.txtPoIdDept.TabIndex = 101;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label42.Location = new System.Drawing.Point(13, 17);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 13);
            this.label42.TabIndex = 103;
            this.label42.Text = "รหัสชุดเบิก";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(881, 648);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 37);
            this.btnClose.TabIndex = 106;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReportPledgePo
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(993, 706);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.txtPoIdDept);
            this.Controls.Add(this.label42);
            this.Name = "frmReportPledgePo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "พิมพ์บันทึกถอนหลักประกันสัญญา";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReportPledgePo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
