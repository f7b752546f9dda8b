/*
 * Lets a user pick a purchase order, review its details and project budget, record its payment
 * approval, then save it and open a printable report. btnShowPnPo_Click fills a search grid from
 * QueryPo. A double-click on a grid row stores po_id_dept and project_id in fields and calls
 * ShowData to load the record. ShowData locks the entry fields when an approval date is already
 * stored. btnPrint_Click validates the input, builds an UPDATE on po_main keyed by those two
 * fields, opens frmReportPO and closes this form. AgreeID and ApproveID are set either by ShowData
 * or by the person-picker callbacks, and are written alongside the displayed names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using finance_project.MyClass;

namespace finance_project
{
    /// <summary>
    /// A single form that holds the whole workflow; every handler reads and writes the shared
    /// fields declared below.
    /// </summary>
    public class frmSetPO : Form
    {
        private TextBox txtPoIdDept;
        private Button btnShowPnPo;
        private Label label42;
        private Panel pnPo;
        private YearControl cboYear;
        private Label label3;
        private Button btnSearch_po1;
        private Label label36;
        private TextBox txtKeyword;
        private Button btnClosePn;
        private DataGridView dgPo;
        private Label label1;
        private MaskedTextBox mskDateApprove;
        private Label label2;
        private TextBox txtPartiesName;
        private TextBox txtAmount;
        private Label label4;
        private TextBox txtMoney;
        private Label label5;
        private TextBox txtOrderDate;
        private Label label7;
        private Button btnPrint;
        private TextBox txtRecieveDate;
        private Label label8;
        private TextBox txtProjectID;
        private Label label6;
        private TextBox txtProjectName;
        private Label label9;
        private TextBox txtExpenditureName;
        private Label label10;
        private Label label11;
        private TextBox txtSendNumber;
        private TextBox txtSendBookNumber;
        private Label label12;
        private TextBox txtBudetName;
        private Label label13;
        private Label label14;
        private RadioButton rad1;
        private RadioButton rad2;
        private TextBox txtDateLate;
        private Label label15;
        private TextBox txtMoneyApprove;
        private Label label16;
        private TextBox txtCut;
        private Label label17;
        private TextBox txtMoneyResult;
        private Label label18;
        private TextBox txtDateSend;
        private Label label19;
        private TextBox txtMoneyProject;
        private Label label20;
        private TextBox txtMoneyPaid;
        private Label label21;
        private TextBox txtMoneyOnhand;
        private Label label22;
        private Button btnEdit;
        private Button btnAgree;
        private TextBox txtAgreePo;
        private Label label25;
        private Button btnApprovePo;
        private TextBox txtApprovePo;
        private Label label23;
        private IContainer components = null;
        /// <summary>
        /// Login id from the constructor; it filters the PO search and is passed on to the report
        /// form.
        /// </summary>
        private String id_login;
        /// <summary>
        /// project_id and po_id_dept are the key of the selected PO; they are set only by a grid
        /// double-click and used in ShowData, the UPDATE and the report.
        /// </summary>
        private String project_id;
        private String po_id_dept;
        private manageData mData = new manageData();
        /// <summary>
        /// Reused for every UPDATE, so btnPrint_Click empties it before appending.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Person ids that go to agree_po and approve_pc; the text boxes show only the names.
        /// </summary>
        private String AgreeID;
        private String ApproveID;



        /// <summary>
        /// InitializeComponent must run first so the controls exist before any handler touches
        /// them.
        /// </summary>
        public frmSetPO(String id_log)
        {
            InitializeComponent();
            id_login = id_log;
        }

        /// <summary>
        /// Starts with no PO selected; btnPrint_Click tests txtPoIdDept, not these fields, to
        /// detect that.
        /// </summary>
        private void frmSetPD3_Load(object sender, EventArgs e)
        {
            project_id = "";
            po_id_dept = "";
            AgreeID = "";
            ApproveID = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code ส่วนของการค้นหา

        /// <summary>
        /// Builds a 9-column string table from the reader. Columns 0 (po_id_dept) and 8
        /// (project_id) are the ones read back by dgPo_CellDoubleClick, so their order must stay
        /// fixed. Money is shown with two decimals, for example 1234.5 becomes "1,234.50".
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(String)));//0
            dt.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(String)));//1
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(String)));//2
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(String)));//3
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(String)));//4
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(String)));//5
            dt.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(String)));//6
            dt.Columns.Add(new DataColumn("รหัสงบ", typeof(String)));//7
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(String)));//8

            // The designer parks the panel at (875,198) hidden; each search moves it over the form
            // and shows it.
            pnPo.Location = new Point(198, 35);
            pnPo.Visible = true;
            txtKeyword.Focus();
            QueryPo qdt = new QueryPo();
            // Filters by the logged-in id, the year chosen in cboYear and the keyword, which may
            // be empty.
            SqlDataReader dr = qdt.QueryPoForPD(id_login, cboYear.GetYearValue, txtKeyword.Text);
            DataRow dr1;
            double mPo;
            while (dr.Read())
            {
                dr1 = dt.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["type_po_detail"].ToString();
                dr1[2] = dr["budget_sname"].ToString();
                dr1[3] = dr["project_name"].ToString();
                dr1[4] = dr["expenditure_name"].ToString();
                mPo = Convert.ToDouble(dr["money_po"].ToString());
                dr1[5] = mPo.ToString("#,##0.00");
                dr1[6] = dr["po_date"].ToString();
                dr1[7] = dr["ref_budget"].ToString();
                dr1[8] = dr["project_id"].ToString();

                dt.Rows.Add(dr1);
            }
            // The reader is closed before binding; the table already holds copies of every value.
            dr.Close();
            dgPo.DataSource = dt;
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo);
            // Column styling comes after DataSource is assigned, because the grid generates its
            // columns from the table at that point.
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;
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

        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            // Reuses the show handler, so it reruns the query with the current year and keyword.
            btnShowPnPo_Click(sender,e);
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the keyword box reruns the search; the handler ignores its arguments,
                // so null is passed.
                btnShowPnPo_Click(null, null);
            }
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }

        /// <summary>
        /// Takes the key from the current row's cells 0 and 8. Any failure, such as having no
        /// current row, is shown in a warning instead of escaping.
        /// </summary>
        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();
                txtPoIdDept.Text = po_id_dept;
                pnPo.Visible = false;
                ShowData(po_id_dept, project_id);
            }
            catch (Exception em)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + em.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        /// <summary>
        /// The parameters shadow the fields of the same name, so the values passed in are used. The
        /// order of assignments matters: setting the approve and cut boxes fires their TextChanged
        /// handlers, which recompute txtMoneyResult. A stored result is assigned last so that it
        /// wins over the recomputed one.
        /// </summary>
        private void ShowData(String po_id_dept, String project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            SelectPoById sel = new SelectPoById(project_id, po_id_dept);
            txtOrderDate.Text = sel.OrderDate;
            txtRecieveDate.Text = sel.RecieveDate;
            txtAmount.Text = sel.NumberProduct;
            txtMoney.Text = sel.MoneyPo.ToString("#,###.##");
            txtDateSend.Text = sel.DateSend;
            SelectPartiesById selPar = new SelectPartiesById();
            DataTable dt = new DataTable();
            dt = selPar.PartiesTable(project_id, po_id_dept);
            if (dt.Rows.Count > 0)
            {
                txtPartiesName.Text = dt.Rows[0]["parties_name"].ToString();
            }
            txtProjectID.Text = sel.ProjectID;
            txtProjectName.Text = sel.ProjectName;
            txtBudetName.Text = sel.BudgetSname;
            txtExpenditureName.Text = sel.ExpenditureName;
            txtMoneyProject.Text = sel.MoneyProject.ToString("#,###.##");
            // The sum paid counts only payments before this PO, so the remaining figure excludes
            // it. For example, 100,000 in the project with 40,000 paid leaves "60,000".
            SumPaidProjectById paid = new SumPaidProjectById(sel.Project_ActID);
            txtMoneyPaid.Text = (paid.SumPaidDeptBeforePoIdDept(po_id_dept)).ToString("#,##0.##");
            txtMoneyOnhand.Text =( Convert.ToDouble(txtMoneyProject.Text) - Convert.ToDouble(txtMoneyPaid.Text)).ToString("#,##0.##");

            // Defaults the approved amount to the PO total; a non-zero stored approve_money
            // replaces it below.
            txtMoneyApprove.Text = sel.MoneyPo.ToString("#,##0.##");
            mskDateApprove.Text = sel.ApproveDate;
            txtSendBookNumber.Text = sel.CerID;
            txtSendNumber.Text = sel.CerNumber;
            if (sel.StatusSend == 1)
            {
                rad1.Checked = true;
            }
            if (sel.StatusSend == 2)
            {
                rad2.Checked = true;
                txtDateLate.Text = sel.DateLate.ToString();
            }

            if (sel.ApproveMoney!=0)
            {
                txtMoneyApprove.Text = sel.ApproveMoney.ToString("#,##0.##");
            }
            // A zero cut leaves the box blank and calls CalMoney, so the result becomes approve
            // minus 0.
            if (sel.CutMoney!=0)
            {
                txtCut.Text = sel.CutMoney.ToString("#,##0.##");
            }
            else
            {
                txtCut.Text = "";
                CalMoney();
            }
            if (sel.ResultMoney!=0)
            {
                txtMoneyResult.Text = sel.ResultMoney.ToString("#,##0.##");
            }
            // An empty stored id clears both the displayed name and the id sent in the UPDATE.
            if (sel.AgreePo == "")
            {
                AgreeID = "";
                txtAgreePo.Text = "";
            }
            else
            {
                AgreeID = sel.AgreePo;
                txtAgreePo.Text = sel.AgreePoName;
            }
            if (sel.ApprovePc == "")
            {
                ApproveID = "";
                txtApprovePo.Clear();
            }
            else
            {
                ApproveID = sel.ApprovePc;
                txtApprovePo.Text = sel.ApprovePcName;
            }
            // A stored approval date marks the record as saved: inputs are locked and Edit is
            // enabled. Otherwise the inputs open for entry.
            if (sel.ApproveDate != "")
            {
                EnableFalse();
            }
            else
            {
                EnableTrue();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Unlocks the approval inputs and disables Edit. txtSendNumber and txtSendBookNumber stay
        /// disabled from the designer.
        /// </summary>
        private void EnableTrue()
        {
            mskDateApprove.Enabled = true;
            rad1.Enabled = true;
            rad2.Enabled = true;
            txtDateLate.Enabled = true;
            txtMoneyApprove.Enabled = true;
            txtCut.Enabled = true;
            txtMoneyResult.Enabled = true;
            btnAgree.Enabled = true;
            btnApprovePo.Enabled = true;
            btnEdit.Enabled = false;
            mskDateApprove.Focus();

        }

        /// <summary>
        /// Mirror of EnableTrue, used for records that already carry an approval date.
        /// </summary>
        private void EnableFalse()
        {
            mskDateApprove.Enabled = false;
            rad1.Enabled = false;
            rad2.Enabled = false;
            txtDateLate.Enabled = false;
            txtMoneyApprove.Enabled = false;
            txtCut.Enabled = false;
            txtMoneyResult.Enabled = false;
            btnAgree.Enabled = false;
            btnApprovePo.Enabled = false;
            btnEdit.Enabled = true;

        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes "".
        /// </summary>
        private static String SqlText(String value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Checks run in order and only the first failing one is reported. "  /  /" is the mask's
        /// text when no digit has been typed. Nothing is written unless the user answers Yes.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (txtPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกใบสั่งซื้อ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnShowPnPo.Focus();
            }
            else if (mskDateApprove.Text == "  /  /")
            {
                MessageBox.Show("กรุณากรอกวันที่ขออนุมัติเบิกจ่าย", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDateApprove.Focus();
            }
            else if (!(rad1.Checked || rad2.Checked))
            {
                MessageBox.Show("กรุณาเลือกสถานะการส่งของ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("ต้องการพิมพ์ใบตรวจรับพัสดุใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Status 1 is the first radio button and 2 the second; date_late is written only
                // for status 2, otherwise the stored value is left untouched.
                int sendStatus=0;
                if (rad1.Checked)
                {
                    sendStatus = 1;
                }
                else
                {
                    sendStatus = 2;
                }
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE po_main SET approve_date = '"+SqlText(mskDateApprove.Text)+"'");
                sb.Append(", status_send = "+sendStatus);
                if (sendStatus==2)
                {
                    sb.Append(", date_late = '"+SqlText(txtDateLate.Text)+"'");
                }
                // The money boxes are written exactly as displayed, including any thousands
                // separators.
                sb.Append(", approve_money = '" + SqlText(txtMoneyApprove.Text) + "'");
                sb.Append(", cut_money = '" + SqlText(txtCut.Text) + "'");
                sb.Append(", result_money = '" + SqlText(txtMoneyResult.Text) + "'");
                sb.Append(", approve_pc = '"+SqlText(ApproveID)+"', agree_po = '"+SqlText(AgreeID)+"'");
                sb.Append(" WHERE project_id = '"+SqlText(project_id)+"'");
                sb.Append(" AND po_id_dept = '" + SqlText(po_id_dept) + "'");
                // After the UPDATE the report opens for the same key under this form's MDI parent,
                // and this form closes.
                int chk = mData.ExcuteData(sb.ToString());

                frmReport.frmReportPO f = new frmReport.frmReportPO(id_login,project_id,po_id_dept);
                f.MdiParent = MdiParent;
                f.Show();
                Close();
            }
        }

        /// <summary>
        /// Switching radios fires both handlers; between them, txtDateLate is enabled only while
        /// rad2 is checked.
        /// </summary>
        private void rad1_CheckedChanged(object sender, EventArgs e)
        {
            if (rad1.Checked)
            {
                txtDateLate.Enabled = false;
            }
            else
            {
                txtDateLate.Enabled = true;
                txtDateLate.Focus();
            }
        }

        /// <summary>
        /// On a parse failure the last character is cut off. That change fires this handler again,
        /// so the check repeats on the shorter text: "12a" becomes "12". A valid value recomputes
        /// the result.
        /// </summary>
        private void txtMoneyApprove_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyApprove.Text!="")
            {
                try
                {
                    double dTmp = double.Parse(txtMoneyApprove.Text);
                    CalMoney();
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int chk = txtMoneyApprove.Text.Length;
                    txtMoneyApprove.Text = txtMoneyApprove.Text.Substring(0, chk - 1);
                }
            }
        }

        /// <summary>
        /// Same rule as the approved amount; a valid deduction recomputes the result.
        /// </summary>
        private void txtCut_TextChanged(object sender, EventArgs e)
        {
            if (txtCut.Text!="")
            {
                try
                {
                    double dTmp = double.Parse(txtCut.Text);
                    CalMoney();
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int chk = txtCut.Text.Length;
                    txtCut.Text = txtCut.Text.Substring(0, chk - 1);
                }
            }
        }

        /// <summary>
        /// Checks the format only and does not recompute, so a manual result stays until the
        /// approved amount or the cut changes.
        /// </summary>
        private void txtMoneyResult_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyResult.Text!="")
            {
                try
                {
                    double dTmp = double.Parse(txtMoneyResult.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int chk = txtMoneyResult.Text.Length;
                    txtMoneyResult.Text = txtMoneyResult.Text.Substring(0, chk - 1);
                }
            }
        }

        /// <summary>
        /// Result = approved − cut, with a blank box counted as 0. For example, 10,000 − 500 gives
        /// "9,500"; whole numbers show no decimals. Errors are rethrown to the caller.
        /// </summary>
        private void CalMoney()
        {
            try
            {
                double mApp = 0;
                double mCut=0;
                if (txtMoneyApprove.Text!="")
                {
                    mApp = Convert.ToDouble(txtMoneyApprove.Text);
                }
                if (txtCut.Text!="")
                {
                    mCut = Convert.ToDouble(txtCut.Text);
                }
                txtMoneyResult.Text = (mApp - mCut).ToString("#,##0.##");
            }
            catch {throw; }
        }

        private void rad2_CheckedChanged(object sender, EventArgs e)
        {
            if (rad2.Checked)
            {
                txtDateLate.Enabled = true;
                txtDateLate.Focus();
            }
            else
            {
                txtDateLate.Enabled = false;
            }
        }

        /// <summary>
        /// Unlocks a saved record so it can be changed and saved again through btnPrint_Click.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EnableTrue();
        }

        /// <summary>
        /// The handler is attached before ShowDialog, so a choice made in the modal picker reaches
        /// getAgree while the dialog is open.
        /// </summary>
        private void btnAgree_Click(object sender, EventArgs e)
        {
            //ผู้เห็นชอบ
            BoxData1 bData = new BoxData1("Person");
            bData.DataUpdate += new BoxData1.DataLoad(this.getAgree);
            bData.ShowDialog();
        }

        /// <summary>
        /// Keeps the name for display and ID1 for the agree_po column.
        /// </summary>
        private void getAgree(Object sender, Data_arg e)
        {
            txtAgreePo.Text = e.Name;
            AgreeID = e.ID1;
        }

        private void btnApprovePo_Click(object sender, EventArgs e)
        {
            //ผู้อนุมัติ
            BoxData1 bData = new BoxData1("Person");
            bData.DataUpdate += new BoxData1.DataLoad(this.getApprove);
            bData.ShowDialog();
        }

        /// <summary>
        /// Same as getAgree, filling the approver used for approve_pc.
        /// </summary>
        private void getApprove(Object sender, Data_arg e)
        {
            txtApprovePo.Text = e.Name;
            ApproveID = e.ID1;
        }

        private void txtApprovePo_TextChanged(object sender, EventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer layout. pnPo starts hidden, btnEdit and txtDateLate start disabled, and Load is
        /// wired to frmSetPD3_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetPO));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtPoIdDept = new System.Windows.Forms.TextBox();
            this.btnShowPnPo = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.pnPo = new System.Windows.Forms.Panel();
            this.cboYear = new finance_project.YearControl();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch_po1 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnClosePn = new System.Windows.Forms.Button();
            this.dgPo = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.mskDateApprove = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPartiesName = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOrderDate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtRecieveDate = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtProjectID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtExpenditureName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSendNumber = new System.Windows.Forms.TextBox();
            this.txtSendBookNumber = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBudetName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.rad1 = new System.Windows.Forms.RadioButton();
            this.rad2 = new System.Windows.Forms.RadioButton();
            this.txtDateLate = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMoneyApprove = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCut = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMoneyResult = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDateSend = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMoneyProject = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtMoneyPaid = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtMoneyOnhand = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAgree = new System.Windows.Forms.Button();
            this.txtAgreePo = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btnApprovePo = new System.Windows.Forms.Button();
            this.txtApprovePo = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.pnPo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPoIdDept.Location = new System.Drawing.Point(148, 14);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new System.Drawing.Size(133, 20);
            this.txtPoIdDept.TabIndex = 0;
            // 
            // btnShowPnPo
            // 
            this.btnShowPnPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowPnPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnShowPnPo.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPnPo.Image")));
            this.btnShowPnPo.Location = new System.Drawing.Point(282, 12);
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
            this.label42.Location = new System.Drawing.Point(101, 17);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(44, 13);
            this.label42.TabIndex = 87;
            this.label42.Text = "ใบสั่งซื้อ";
            // 
            // pnPo
            // 
            this.pnPo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnPo.BackColor = System.Drawing.SystemColors.Control;
            this.pnPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnPo.Controls.Add(this.cboYear);
            this.pnPo.Controls.Add(this.label3);
            this.pnPo.Controls.Add(this.btnSearch_po1);
            this.pnPo.Controls.Add(this.label36);
            this.pnPo.Controls.Add(this.txtKeyword);
            this.pnPo.Controls.Add(this.btnClosePn);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.Location = new System.Drawing.Point(875, 198);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new System.Drawing.Size(488, 271);
            this.pnPo.TabIndex = 88;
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
            // btnSearch_po1
            // 
            this.btnSearch_po1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch_po1.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch_po1.Image")));
            this.btnSearch_po1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch_po1.Location = new System.Drawing.Point(422, 5);
            this.btnSearch_po1.Name = "btnSearch_po1";
            this.btnSearch_po1.Size = new System.Drawing.Size(60, 23);
            this.btnSearch_po1.TabIndex = 5;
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
            this.label36.Location = new System.Drawing.Point(167, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(68, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "เลขที่ใบสั่งซื้อ";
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 251);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 89;
            this.label1.Text = "วันที่ขออนุมัติ";
            // 
            // mskDateApprove
            // 
            this.mskDateApprove.Location = new System.Drawing.Point(148, 248);
            this.mskDateApprove.Mask = "##/##/####";
            this.mskDateApprove.Name = "mskDateApprove";
            this.mskDateApprove.Size = new System.Drawing.Size(133, 20);
            this.mskDateApprove.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(296, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 91;
            this.label2.Text = "ร้านค้า, หจก., บริษัท";
            // 
            // txtPartiesName
            // 
            this.txtPartiesName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtPartiesName.Location = new System.Drawing.Point(403, 91);
            this.txtPartiesName.Name = "txtPartiesName";
            this.txtPartiesName.ReadOnly = true;
            this.txtPartiesName.Size = new System.Drawing.Size(460, 20);
            this.txtPartiesName.TabIndex = 7;
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtAmount.Location = new System.Drawing.Point(148, 66);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(133, 20);
            this.txtAmount.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(84, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 93;
            this.label4.Text = "จำนวนพัสดุ";
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoney.Location = new System.Drawing.Point(403, 66);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(133, 20);
            this.txtMoney.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(306, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 95;
            this.label5.Text = "รวมเป็นเงินทั้งสิ้น";
            // 
            // txtOrderDate
            // 
            this.txtOrderDate.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtOrderDate.Location = new System.Drawing.Point(148, 40);
            this.txtOrderDate.Name = "txtOrderDate";
            this.txtOrderDate.ReadOnly = true;
            this.txtOrderDate.Size = new System.Drawing.Size(133, 20);
            this.txtOrderDate.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(93, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 99;
            this.label7.Text = "วันที่สั่งซื้อ";
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(87, 461);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(194, 37);
            this.btnPrint.TabIndex = 24;
            this.btnPrint.Text = "บันทึกและพิมพ์ใบอนุมัติเบิกจ่าย";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtRecieveDate
            // 
            this.txtRecieveDate.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtRecieveDate.Location = new System.Drawing.Point(403, 40);
            this.txtRecieveDate.Name = "txtRecieveDate";
            this.txtRecieveDate.ReadOnly = true;
            this.txtRecieveDate.Size = new System.Drawing.Size(133, 20);
            this.txtRecieveDate.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(330, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 102;
            this.label8.Text = "วันที่ตรวจรับ";
            // 
            // txtProjectID
            // 
            this.txtProjectID.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectID.Location = new System.Drawing.Point(148, 117);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.ReadOnly = true;
            this.txtProjectID.Size = new System.Drawing.Size(133, 20);
            this.txtProjectID.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(78, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 104;
            this.label6.Text = "รหัสโครงการ";
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtProjectName.Location = new System.Drawing.Point(403, 117);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(460, 20);
            this.txtProjectName.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(335, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 106;
            this.label9.Text = "ชื่อโครงการ";
            // 
            // txtExpenditureName
            // 
            this.txtExpenditureName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtExpenditureName.Location = new System.Drawing.Point(403, 143);
            this.txtExpenditureName.Name = "txtExpenditureName";
            this.txtExpenditureName.ReadOnly = true;
            this.txtExpenditureName.Size = new System.Drawing.Size(133, 20);
            this.txtExpenditureName.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(330, 146);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 108;
            this.label10.Text = "หมวดรายจ่าย";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(73, 277);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 110;
            this.label11.Text = "ใบส่งของเล่มที่";
            // 
            // txtSendNumber
            // 
            this.txtSendNumber.Enabled = false;
            this.txtSendNumber.Location = new System.Drawing.Point(401, 274);
            this.txtSendNumber.Name = "txtSendNumber";
            this.txtSendNumber.Size = new System.Drawing.Size(133, 20);
            this.txtSendNumber.TabIndex = 17;
            // 
            // txtSendBookNumber
            // 
            this.txtSendBookNumber.Enabled = false;
            this.txtSendBookNumber.Location = new System.Drawing.Point(148, 274);
            this.txtSendBookNumber.Name = "txtSendBookNumber";
            this.txtSendBookNumber.Size = new System.Drawing.Size(133, 20);
            this.txtSendBookNumber.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(364, 277);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 112;
            this.label12.Text = "เลขที่";
            // 
            // txtBudetName
            // 
            this.txtBudetName.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtBudetName.Location = new System.Drawing.Point(148, 143);
            this.txtBudetName.Name = "txtBudetName";
            this.txtBudetName.ReadOnly = true;
            this.txtBudetName.Size = new System.Drawing.Size(133, 20);
            this.txtBudetName.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(87, 146);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 114;
            this.label13.Text = "งบประมาณ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(92, 306);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 116;
            this.label14.Text = "การส่งของ";
            // 
            // rad1
            // 
            this.rad1.AutoSize = true;
            this.rad1.Location = new System.Drawing.Point(148, 304);
            this.rad1.Name = "rad1";
            this.rad1.Size = new System.Drawing.Size(114, 17);
            this.rad1.TabIndex = 18;
            this.rad1.TabStop = true;
            this.rad1.Text = "ภายในกำหนดเวลา";
            this.rad1.UseVisualStyleBackColor = true;
            this.rad1.CheckedChanged += new System.EventHandler(this.rad1_CheckedChanged);
            // 
            // rad2
            // 
            this.rad2.AutoSize = true;
            this.rad2.Location = new System.Drawing.Point(148, 327);
            this.rad2.Name = "rad2";
            this.rad2.Size = new System.Drawing.Size(89, 17);
            this.rad2.TabIndex = 19;
            this.rad2.TabStop = true;
            this.rad2.Text = "ช้ากว่ากำหนด";
            this.rad2.UseVisualStyleBackColor = true;
            this.rad2.CheckedChanged += new System.EventHandler(this.rad2_CheckedChanged);
            // 
            // txtDateLate
            // 
            this.txtDateLate.Enabled = false;
            this.txtDateLate.Location = new System.Drawing.Point(243, 326);
            this.txtDateLate.Name = "txtDateLate";
            this.txtDateLate.Size = new System.Drawing.Size(38, 20);
            this.txtDateLate.TabIndex = 20;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(287, 329);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 13);
            this.label15.TabIndex = 120;
            this.label15.Text = "วัน";
            // 
            // txtMoneyApprove
            // 
            this.txtMoneyApprove.Location = new System.Drawing.Point(148, 352);
            this.txtMoneyApprove.Name = "txtMoneyApprove";
            this.txtMoneyApprove.Size = new System.Drawing.Size(133, 20);
            this.txtMoneyApprove.TabIndex = 21;
            this.txtMoneyApprove.TextChanged += new System.EventHandler(this.txtMoneyApprove_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(73, 355);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 13);
            this.label16.TabIndex = 121;
            this.label16.Text = "เงินที่ขออนุมัติ";
            // 
            // txtCut
            // 
            this.txtCut.Location = new System.Drawing.Point(403, 352);
            this.txtCut.Name = "txtCut";
            this.txtCut.Size = new System.Drawing.Size(133, 20);
            this.txtCut.TabIndex = 22;
            this.txtCut.TextChanged += new System.EventHandler(this.txtCut_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(343, 355);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 13);
            this.label17.TabIndex = 123;
            this.label17.Text = "หักค่าปรับ";
            // 
            // txtMoneyResult
            // 
            this.txtMoneyResult.Location = new System.Drawing.Point(148, 378);
            this.txtMoneyResult.Name = "txtMoneyResult";
            this.txtMoneyResult.Size = new System.Drawing.Size(133, 20);
            this.txtMoneyResult.TabIndex = 23;
            this.txtMoneyResult.TextChanged += new System.EventHandler(this.txtMoneyResult_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(99, 381);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 13);
            this.label18.TabIndex = 125;
            this.label18.Text = "คงเหลือ";
            // 
            // txtDateSend
            // 
            this.txtDateSend.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtDateSend.Location = new System.Drawing.Point(148, 91);
            this.txtDateSend.Name = "txtDateSend";
            this.txtDateSend.ReadOnly = true;
            this.txtDateSend.Size = new System.Drawing.Size(133, 20);
            this.txtDateSend.TabIndex = 6;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(75, 94);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 13);
            this.label19.TabIndex = 127;
            this.label19.Text = "กำหนดส่งมอบ";
            // 
            // txtMoneyProject
            // 
            this.txtMoneyProject.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyProject.Location = new System.Drawing.Point(148, 169);
            this.txtMoneyProject.Name = "txtMoneyProject";
            this.txtMoneyProject.ReadOnly = true;
            this.txtMoneyProject.Size = new System.Drawing.Size(133, 20);
            this.txtMoneyProject.TabIndex = 12;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(65, 172);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 13);
            this.label20.TabIndex = 129;
            this.label20.Text = "เงินในโครงการ";
            // 
            // txtMoneyPaid
            // 
            this.txtMoneyPaid.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyPaid.Location = new System.Drawing.Point(403, 169);
            this.txtMoneyPaid.Name = "txtMoneyPaid";
            this.txtMoneyPaid.ReadOnly = true;
            this.txtMoneyPaid.Size = new System.Drawing.Size(133, 20);
            this.txtMoneyPaid.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(336, 172);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 13);
            this.label21.TabIndex = 131;
            this.label21.Text = "เบิกจ่ายแล้ว";
            // 
            // txtMoneyOnhand
            // 
            this.txtMoneyOnhand.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMoneyOnhand.Location = new System.Drawing.Point(148, 195);
            this.txtMoneyOnhand.Name = "txtMoneyOnhand";
            this.txtMoneyOnhand.ReadOnly = true;
            this.txtMoneyOnhand.Size = new System.Drawing.Size(133, 20);
            this.txtMoneyOnhand.TabIndex = 14;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(101, 198);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 13);
            this.label22.TabIndex = 133;
            this.label22.Text = "คงเหลือ";
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.ForeColor = System.Drawing.Color.Black;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(287, 461);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(194, 37);
            this.btnEdit.TabIndex = 25;
            this.btnEdit.Text = "แก้ไขข้อมูล";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAgree
            // 
            this.btnAgree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgree.Image = ((System.Drawing.Image)(resources.GetObject("btnAgree.Image")));
            this.btnAgree.Location = new System.Drawing.Point(424, 402);
            this.btnAgree.Name = "btnAgree";
            this.btnAgree.Size = new System.Drawing.Size(26, 23);
            this.btnAgree.TabIndex = 160;
            this.btnAgree.UseVisualStyleBackColor = true;
            this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
            // 
            // txtAgreePo
            // 
            this.txtAgreePo.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtAgreePo.Location = new System.Drawing.Point(148, 404);
            this.txtAgreePo.Name = "txtAgreePo";
            this.txtAgreePo.ReadOnly = true;
            this.txtAgreePo.Size = new System.Drawing.Size(275, 20);
            this.txtAgreePo.TabIndex = 159;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(33, 407);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(109, 13);
            this.label25.TabIndex = 161;
            this.label25.Text = "ผู้เห็นชอบการเบิกจ่าย";
            // 
            // btnApprovePo
            // 
            this.btnApprovePo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApprovePo.Image = ((System.Drawing.Image)(resources.GetObject("btnApprovePo.Image")));
            this.btnApprovePo.Location = new System.Drawing.Point(424, 428);
            this.btnApprovePo.Name = "btnApprovePo";
            this.btnApprovePo.Size = new System.Drawing.Size(26, 23);
            this.btnApprovePo.TabIndex = 163;
            this.btnApprovePo.UseVisualStyleBackColor = true;
            this.btnApprovePo.Click += new System.EventHandler(this.btnApprovePo_Click);
            // 
            // txtApprovePo
            // 
            this.txtApprovePo.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtApprovePo.Location = new System.Drawing.Point(148, 430);
            this.txtApprovePo.Name = "txtApprovePo";
            this.txtApprovePo.ReadOnly = true;
            this.txtApprovePo.Size = new System.Drawing.Size(275, 20);
            this.txtApprovePo.TabIndex = 162;
            this.txtApprovePo.TextChanged += new System.EventHandler(this.txtApprovePo_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(45, 433);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(97, 13);
            this.label23.TabIndex = 164;
            this.label23.Text = "ผู้อนุมัติการเบิกจ่าย";
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // frmSetPO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.btnApprovePo);
            this.Controls.Add(this.txtApprovePo);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnAgree);
            this.Controls.Add(this.txtAgreePo);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.pnPo);
            this.Controls.Add(this.txtMoneyOnhand);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtMoneyPaid);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtMoneyProject);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtDateSend);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtMoneyResult);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtCut);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtMoneyApprove);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtDateLate);
            this.Controls.Add(this.rad2);
            this.Controls.Add(this.rad1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtBudetName);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtSendBookNumber);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtSendNumber);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtExpenditureName);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtProjectID);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRecieveDate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtOrderDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPartiesName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mskDateApprove);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPoIdDept);
            this.Controls.Add(this.btnShowPnPo);
            this.Controls.Add(this.label42);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetPO";
            this.Text = "จัดการใบอนุมัติการเบิกจ่าย";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSetPD3_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
