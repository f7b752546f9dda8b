/*
 * Lets a user pick a purchase order for the year chosen in cboYear, see its project and budget
 * figures, fill in the letter numbers and dates, choose an approver, then save and open the
 * printed report. btnShowPnPo_Click fills a popup grid from QueryPo. Double-clicking a row stores
 * the PO keys in fields and calls ShowData, which loads the read-only figures and locks the
 * editable controls. btnEdit unlocks them and enables either Print or EditSave. Each of those
 * writes po_main and tb_book_egp with SQL built in the shared StringBuilder, then opens
 * frmReportPoeGP and closes this form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using finance_project.MyClass;
using finance_project.frmReport;

namespace finance_project
{
    public partial class frmSetPo_eGP : Form
    {
        manageData mData = new manageData();
        /// <summary>
        /// Reused for every SQL statement; each save clears it with Remove before appending the
        /// next statement.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// project_id and po_id_dept are the keys of the selected PO, set by the grid double-click
        /// and used in every WHERE clause and INSERT below.
        /// </summary>
        string id_login, project_id, po_id_dept, AgreeID;

        /// <summary>
        /// Key of the chosen approver, kept apart from txtApprovePo, which shows only the name;
        /// only this key is written to po_main.
        /// </summary>
        string  ApproveID;
        /// <summary>
        /// Activity key from grid column 9, set before ShowData runs; ShowData reads it to sum the
        /// amounts already paid.
        /// </summary>
        string Project_actID;
        public frmSetPo_eGP(string id_log)
        {
            InitializeComponent();
            // The login id scopes the PO search and is handed on to the report form.
            id_login = id_log;
        }

        /// <summary>
        /// Keys start empty. Before a PO loads, Print is guarded by txtPoIdDept text, which is filled
        /// together with these keys. Loading a PO disables Print and EditSave; btnEdit re-enables
        /// one of them.
        /// </summary>
        private void frmSetPo_eGP_Load(object sender, EventArgs e)
        {
            project_id = "";
            po_id_dept = "";
            AgreeID = "";
            ApproveID = "";
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            //--set_header_dg_po--//
            DataTable dtPo = new DataTable();
            // Code below and dgPo_CellDoubleClick rely on this column order by index: 0 is the PO
            // key, 8 the project key, 9 the activity key.
            dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dtPo.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            //--set_position_dg_po--//
            pnPo.Location = new Point(198, 35);
            pnPo.Visible = true;
            txtKeyword.Focus();
            ///---add_data_to_dg_po---///
            QueryPo ad = new QueryPo();
            // Filters by login, the year from cboYear and the keyword typed in the panel; a new
            // table is built on every call, so earlier results are replaced.
            SqlDataReader dr = ad.QueryPoForPoeGP(id_login, cboYear.GetYearValue, txtKeyword.Text);
            while (dr.Read())
            {
                DataRow dr1 = dtPo.NewRow();
                dr1[0] = dr["po_id_dept"].ToString();
                dr1[1] = dr["type_po_detail"].ToString();
                dr1[2] = dr["budget_sname"].ToString();
                dr1[3] = dr["project_name"].ToString();
                dr1[4] = dr["expenditure_name"].ToString();
                // money_po is parsed and reformatted with two decimals, e.g. 1500 shows as
                // 1,500.00.
                double moneyProject = Convert.ToDouble(dr["money_po"].ToString());
                dr1[5] = moneyProject.ToString("#,##0.00");
                dr1[6] = dr["po_date"].ToString();
                dr1[7] = dr["ref_budget"].ToString();
                dr1[8] = dr["project_id"].ToString();
                dr1[9] = dr["project_activities_id"].ToString();
                dtPo.Rows.Add(dr1);
            }
            // Closed once all rows are copied into dtPo, which the grid then binds to.
            dr.Close();
            dgPo.DataSource = dtPo;
            MyStyle style = new MyStyle();
            style.SetDataGridView(dgPo);
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //--hide_some_column--//
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;
            dgPo.Columns[0].Frozen = true;
            //--set_dg_po_size_column--///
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

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reruns the search with the current keyword.
            if (e.KeyCode == Keys.Return)
            {
                btnShowPnPo_Click(null, null);
            }
        }

        private void ShowData(string po_id_dept, string project_id, string projectAct_id)
        {
            this.Cursor = Cursors.WaitCursor;
            // SelectPoeGP is built from the project and PO keys and supplies most of the values
            // set below.
            SelectPoeGP sPe = new SelectPoeGP(project_id, po_id_dept);
            //--set_text_boxs--//
            txtOrderDate.Text = sPe.OrderDate;
            txtAmount.Text = sPe.NumberProduct;
            // '#,###.##' drops trailing zeros, e.g. 1500.50 shows as 1,500.5.
            txtMoney.Text = sPe.MoneyPo.ToString("#,###.##");
            txtBookContract.Text = sPe.Bookcontract;
            txtBookPd.Text = sPe.BookPd;

            mskDateContract.Text = sPe.Date_contract;
            mskDatepd.Text = sPe.Date_pd;
            SelectPartiesById sPT = new SelectPartiesById();
            DataTable dtPt = new DataTable();
            dtPt = sPT.PartiesTable(project_id, po_id_dept);
            // The parties name is set only when a row comes back; otherwise the box keeps its
            // previous text.
            if (dtPt.Rows.Count > 0)
            {
                txtPartiesName.Text = dtPt.Rows[0]["parties_name"].ToString();
            }
            txtProjectID.Text = sPe.ProjectID;
            txtProjectName.Text = sPe.ProjectName;
            txtBudetName.Text = sPe.BudgetSname;
            txtExpenditureName.Text = sPe.ExpenditureName;
            txtMoneyProject.Text = sPe.MoneyProject.ToString("#,###.##");
            /////summoney Deptpaid before PoIdDept/////
            SumPaidProjectById sPeById = new SumPaidProjectById(Project_actID);
            txtMoneyPaid.Text = sPeById.SumPaidDeptBeforePoIdDept(po_id_dept).ToString("#,##0.##");
            // Parses the formatted texts back, so the result follows them: 12,000 minus 3,500.25
            // gives 8,499.75.
            txtMoneyOnhand.Text = 
            (Convert.ToDouble(txtMoneyProject.Text) - Convert.ToDouble(txtMoneyPaid.Text)).ToString("#,##0.##");
            mskDateApprove.Text = sPe.ApproveDate;
            AgreeID = sPe.AgreePo;
            //--set_txt_Approve--//
            if (sPe.ApprovePc == "")
            {
                ApproveID = "";
                txtApprovePo.Clear();
            }
            else
            {
                ApproveID = sPe.ApprovePc;
                txtApprovePo.Text = sPe.ApprovePcName;
            }
            //--set_btn--//
            if(sPe.BookPd != "")
            {
                EnableFalse();
            }
            else
            {
                EnableFalse();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Unlocks mskDatepd, the two letter-number boxes and the approver button; which save
        /// button is on is left to btnEdit_Click.
        /// </summary>
        void EnableTrue()
        {
            mskDatepd.Enabled = true;
            btnApprovePo.Enabled = true;
            txtBookPd.Enabled = true;
            txtBookContract.Enabled = true;
            txtBookPd.Focus();
        }
        /// <summary>
        /// Locks the same controls, turns off both save buttons and leaves btnEdit as the way back
        /// to editing.
        /// </summary>
        void EnableFalse()
        {
            mskDatepd.Enabled = false;
            btnApprovePo.Enabled = false;
            txtBookContract.Enabled = false;
            txtBookPd.Enabled = false;
            btnPrint.Enabled = false;
            btnEditSave.Enabled = false;
            btnEdit.Enabled = true;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            
            // Checks run in order: a selected PO, then the four letter and date fields; '  /  /'
            // is what the check treats as an unfilled date mask.
            if (txtPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกใบสั่งซื้อ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                btnShowPnPo.Focus();
            }
            else if (mskDatepd.Text == "  /  /" || mskDateContract.Text == "  /  /" || txtBookContract.Text == "" || txtBookPd.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskDatepd.Focus();
            }
            else if(MessageBox.Show("ต้องการพิมพ์ใบเบิกจ่ายใช่หรือไม่","ยืนยัน",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                sb.Remove(0, sb.Length);
                // po_main is updated first with the approver and request date, then a new
                // tb_book_egp row is inserted for this PO.
                sb.Append("UPDATE po_main SET ");
                // AgreeID is the agree_po loaded with the PO, so printing keeps it.
                sb.Append(" approve_pc = '" + SqlText(ApproveID) + "', agree_po = '" + SqlText(AgreeID) + "',approve_date = '" + SqlText(mskDateApprove.Text) + "'");
                sb.Append(" WHERE project_id = '" + SqlText(project_id) + "'");
                sb.Append(" AND po_id_dept = '" + SqlText(po_id_dept) + "'");
                int tbmain = mData.ExcuteData(sb.ToString());
                sb.Remove(0, sb.Length);
                sb.Append("INSERT INTO tb_book_egp(ref_project_id,po_id_dept,bookpd_egp,bookcontract_egp,date_pd,date_contract)");
                sb.Append(" VALUES('" + SqlText(project_id) + "','" + SqlText(po_id_dept) + "'");
                sb.Append(", '" + SqlText(txtBookPd.Text) + "','" + SqlText(txtBookContract.Text) + "'");
                sb.Append(", '" + SqlText(mskDatepd.Text) + "','" + SqlText(mskDateContract.Text) + "')");
                int tbBook = mData.ExcuteData(sb.ToString());
                // The report opens in the same MDI parent with the saved keys, and this form
                // closes.
                frmReportPoeGP f = new frmReportPoeGP(id_login, project_id, po_id_dept);  
                f.MdiParent = MdiParent;
                f.Show();
                this.Close();
            }
            

        }

        private void btnApprovePo_Click(object sender, EventArgs e)
        {
            // Opens a Person picker modally; its DataUpdate event calls getApprove with the chosen
            // entry.
            BoxData1 p = new BoxData1("Person");
            p.DataUpdate += new BoxData1.DataLoad(getApprove);
            p.ShowDialog();
        }
        void getApprove(object sender, Data_arg e)
        {
            // Keeps the displayed name and the stored key in step.
            this.txtApprovePo.Text = e.Name;
            ApproveID = e.ID1;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // An empty BookPd routes to Print, which inserts a tb_book_egp row; a filled one
            // routes to EditSave, which updates the row matched by project and PO.
            if (txtBookPd.Text == "")
            {
                btnPrint.Enabled = true;
                btnEditSave.Enabled = false;
            }
            else
            {
                btnEditSave.Enabled = true;
                btnPrint.Enabled = false;
            }
            EnableTrue();
        }
       

        private void btnEditSave_Click(object sender, EventArgs e)
        {
            if (txtPoIdDept.Text == "")
            {
                MessageBox.Show("กรุณาเลือกใบสั่งซื้อ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                btnShowPnPo.Focus();
            }
            else if (mskDatepd.Text == "  /  /" || mskDateContract.Text == "  /  /" || txtBookContract.Text == "" || txtBookPd.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                mskDatepd.Focus();
            }
            else if (MessageBox.Show("ต้องการแก้ไขข้อมูลและพิมพ์ใบเบิกจ่ายใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                sb.Remove(0, sb.Length);
                // Unlike Print, agree_po is left as stored, and tb_book_egp is updated rather than
                // inserted; if no row matches the PO, that UPDATE changes nothing.
                sb.Append("UPDATE po_main SET ");
                sb.Append(" approve_pc = '" + SqlText(ApproveID) + "',approve_date = '" + SqlText(mskDateApprove.Text) + "'");
                sb.Append(" WHERE project_id = '" + SqlText(project_id) + "'");
                sb.Append(" AND po_id_dept = '" + SqlText(po_id_dept) + "'");
                int tbmain = mData.ExcuteData(sb.ToString());
                sb.Remove(0, sb.Length);
                sb.Append("UPDATE tb_book_egp SET");
                sb.Append(" bookpd_egp = '" + SqlText(txtBookPd.Text) + "',bookcontract_egp = '" + SqlText(txtBookContract.Text) + "'");
                sb.Append(",date_pd = '" + SqlText(mskDatepd.Text) + "',date_contract ='" + SqlText(mskDateContract.Text) + "'");
                sb.Append(" WHERE ref_project_id = '" + SqlText(project_id) + "'");
                sb.Append(" AND po_id_dept = '" + SqlText(po_id_dept) + "'");
                int tbBook = mData.ExcuteData(sb.ToString());
                // Same hand-off as Print: report in the same MDI parent, then this form closes.
                frmReportPoeGP f = new frmReportPoeGP(id_login, project_id, po_id_dept);
                f.MdiParent = MdiParent;
                f.Show();
                this.Close();
            }
        }

        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            // Same as the show button: rebuilds the grid with the current year and keyword.
            btnShowPnPo_Click(sender,e);
        }

        private void btnClosePn_Click_1(object sender, EventArgs e)
        {
            // Only hides the panel; the selected keys and filled fields stay as they were.
            pnPo.Visible = false;
        }


        private void dgPo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cells 0, 8 and 9 match the column order built in btnShowPnPo_Click; the keys are
                // stored in fields because Print and EditSave read them later.
                po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                project_id = dgPo.CurrentRow.Cells[8].Value.ToString();
                Project_actID = dgPo.CurrentRow.Cells[9].Value.ToString();
                txtPoIdDept.Text = po_id_dept;
                pnPo.Visible = false;
                ShowData(po_id_dept, project_id, Project_actID);
            }
            catch (Exception ex)
            {
                // Any failure, such as no current row or a failed load, is shown to the user
                // instead of propagating.
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
