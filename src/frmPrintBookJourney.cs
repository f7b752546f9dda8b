using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using finance_project.MyClass;

namespace finance_project
{
    /// <summary>
    /// Picks an official-travel set (type 03) and opens its certificate in lieu of receipt
    /// (ใบรับรองแทนใบเสร็จรับเงิน) in frmReport.frmReportBillCertificate, which prints the set's
    /// tb_bill_certific lines through rptBillCertificJourney.
    /// </summary>
    public partial class frmPrintBookJourney : Form
    {
        string id_login, project_id, po_id_dept, user_login, project_act_id;

        public frmPrintBookJourney(string sid_log, string sproject_id, string spo_id_dept, string suser_log, string sproject_act_id)
        {
            InitializeComponent();
            id_login = sid_log;
            project_id = sproject_id;
            po_id_dept = spo_id_dept;
            user_login = suser_log;
            project_act_id = sproject_act_id;
        }

        private void frmPrintBookJourney_Load(object sender, EventArgs e)
        {
            // A set is preloaded only when both ids were passed to the constructor.
            if (project_id != "" && po_id_dept != "")
                ShowPo(project_id, po_id_dept);
        }

        /// <summary>
        /// Shows the header of the chosen set so the user can check it before printing.
        /// </summary>
        private void ShowPo(string sproject_id, string spo_id_dept)
        {
            SelectPoJourney po = new SelectPoJourney(sproject_id, spo_id_dept);
            if (po.ProjectID == "")
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            project_id = po.ProjectID;
            po_id_dept = po.PoIdDept;
            txtPoIdDept.Text = po.PoIdDept;
            txtProjectID.Text = po.ProjectID;
            lblProjectName.Text = po.ProjectName;
            lblOwnName.Text = po.OwnName;
            lblPoObject.Text = po.PoObject;
            lblMoneyPo.Text = po.MoneyPo.ToString("#,##0.00");
            lblPoDate.Text = po.PoDate;
        }

        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));

            pnPo.Location = new Point(193, 33);
            pnPo.Visible = true;
            txtKeyword.Focus();

            QueryPo qPo = new QueryPo();
            SqlDataReader dr = qPo.QueryPoForJourney(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["type_po_detail"].ToString();
                row[2] = dr["budget_sname"].ToString();
                row[3] = dr["project_name"].ToString();
                row[4] = dr["expenditure_name"].ToString();
                double dMoney = Convert.ToDouble(dr["money_po"].ToString());
                row[5] = dMoney.ToString("#,##0.00");
                row[6] = dr["po_date"].ToString();
                row[7] = dr["ref_budget"].ToString();
                row[8] = dr["project_id"].ToString();
                dt.Rows.Add(row);
            }
            dr.Close();

            dgPo.DataSource = dt;
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo);

            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;
            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[3].Width = 200;
            this.Cursor = Cursors.Default;
        }

        private void btnSearchPo_Click(object sender, EventArgs e)
        {
            btnShowPnPo_Click(sender, e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnShowPnPo_Click(null, null);
        }

        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 8 is the hidden project_id column built in btnShowPnPo_Click.
                string sPoIdDept = dgPo.CurrentRow.Cells[0].Value.ToString();
                string sProjectId = dgPo.CurrentRow.Cells[8].Value.ToString();
                pnPo.Visible = false;
                ShowPo(sProjectId, sPoIdDept);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (txtProjectID.Text == "")
            {
                MessageBox.Show("กรุณาเลือกชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                frmReport.frmReportBillCertificate fPrint = new frmReport.frmReportBillCertificate(id_login, project_id, po_id_dept);
                fPrint.MdiParent = this.MdiParent;
                fPrint.Show();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }
    }
}
