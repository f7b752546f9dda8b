/*
 * Runs a Windows Forms screen that records certificate entries against the line items of a fund
 * disbursement set. A set is chosen in one of two ways: the constructor passes its ids and Load
 * opens it, or the user double-clicks it in the popup panel that show_panel_po fills.
 * current_dg_po then copies the set's details into header labels, and ShowData lists its items in
 * dgMain. Clicking an item loads it through search_detail_check and lists its certificates in
 * dgMain2; clicking a certificate loads it for edit or delete. All queries share one connection
 * opened on Load, one StringBuilder, and the label texts that act as keys between steps.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass;

#endregion

namespace finance_project.Fundpo
{
    public class frmPrintCertific_fund : Form
    {
        #region "Data Member"

        /// <summary>
        /// Used only by ComboFact to fill the rule combo; every other query goes through conn.dbcon
        /// directly.
        /// </summary>
        private readonly manageData mData = new manageData();
        /// <summary>
        /// Holds the one connection used by every command on this form. Load opens it and the form
        /// never closes it, so each command assumes it is open.
        /// </summary>
        private readonly db_connect conn = new db_connect();
        /// <summary>
        /// Cleared each time a set is loaded in current_dg_po.
        /// </summary>
        private DataTable dtpoFund = new DataTable();
        /// <summary>
        /// Backs the picker grid dgfund_po. The constructor adds its eleven columns once, and
        /// show_panel_po clears and refills its rows on each search.
        /// </summary>
        private DataTable dtPanel_po = new DataTable();
        private DataTable dtCheck = new DataTable();
        private DataTable dtCheck_sup = new DataTable();
        /// <summary>
        /// Scratch buffer reused by every query-building method. Each method clears it first and
        /// runs its query before calling anything else that rebuilds it.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        private string user_login;
        private string depart_id;
        private string id_del;
        private string gPoIdDept;
        private string gProjectId;
        private string id_login;
        private string gProjectActId;
        private string PartiesID;
        private string IdDelCheck;
        private string IdDelCheck_sup;
        private string id_del_sup;
        private string id_del_check;
        private string AgreeID;
        /// <summary>
        /// Amount of the item or certificate most recently loaded. Load resets it to 0, and
        /// search_detail_check and dgMain2_CellClick overwrite it.
        /// </summary>
        private double MoneyEdit;
        /// <summary>
        /// Transaction of the current save or edit. It is begun, committed or rolled back within
        /// one click handler.
        /// </summary>
        private SqlTransaction tr;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Stores the caller's user, department and login ids, plus the set, project and activity
        /// ids to preload. The picker table's columns are built here because show_panel_po only
        /// clears rows, never columns.
        /// </summary>
        public frmPrintCertific_fund(string user_log, string Depart_id, string sPoIdDept, string sProjectId,
            string IdLogin, string sProjectActId)
        {
            InitializeComponent();
            user_login = user_log;
            depart_id = Depart_id;
            id_login = IdLogin;
            gPoIdDept = sPoIdDept;
            gProjectId = sProjectId;
            gProjectActId = sProjectActId;
            createDatatable_Po1();

        }

        #endregion

        #region "Control Event"

        /// <summary>
        /// Closes the connection if it is already open and then opens it, so it starts from a known
        /// state. Next it loads the rule combo. It opens the preset set only when both the set id
        /// and the project id are non-empty, passing the activity id along as well.
        /// </summary>
        private void frmPrintCertific_fund_Load(object sender, EventArgs e)
        {
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            MoneyEdit = 0;

            ComboFact();

            if (gPoIdDept != "" && gProjectId != "")
            {
                current_dg_po(gPoIdDept, gProjectId, gProjectActId);
            }

        }

        /// <summary>
        /// Binds cboFact to tb_rule_fund rows in id order. The value is id and the display text
        /// joins num_rule and detail with a space, for example "5" and "text" give "5 text".
        /// </summary>
        private void ComboFact()
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT id, num_rule+' '+detail AS ruleFund FROM tb_rule_fund");
            sb.Append(" ORDER BY id ASC");

            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sb.ToString());

            cboFact.ValueMember = "id";
            cboFact.DisplayMember = "ruleFund";
            cboFact.DataSource = dt;
        }

        /// <summary>
        /// The column order here is the index contract used elsewhere. show_panel_po writes cells 0
        /// to 10 in this order and hides 7, 9 and 10. dgfund_po_CellDoubleClick reads cell 0 (set
        /// id), 8 (project id) and 9 (activity id).
        /// </summary>
        private void createDatatable_Po1()
        {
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
            dtPanel_po.Columns.Add(new DataColumn("รหัสรายการ", typeof(string)));
        }

        /// <summary>
        /// Opens the picker panel and lists sets visible to the logged-in citizen id. Results are
        /// limited to a fixed type and fixed status codes and to the chosen year. The panel is
        /// moved to (20, 53) because the designer parks it at the bottom of the form.
        /// </summary>
        private void show_panel_po()
        {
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
            sb.Append(" INNER JOIN tb_po_fund ON po_main.project_id = tb_po_fund.project_id AND po_main.po_id_dept = tb_po_fund.po_id_dept");
            sb.Append(" AND po_main.project_activities_id = tb_po_fund.project_activities_id");
            // Joining tb_po_fund on project, set and activity keeps only sets that already have a
            // fund record, and that join supplies po_fund_id for column 10.
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND po_main.type_po_id IN('18')");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_id) LIKE @year_value");
            // The keyword clause is appended only when text is present. The @keyword parameter
            // below is still added every time.
            if (txtKeyword.Text != "")
            {
                sb.Append(" AND (po_main.po_id_dept) LIKE @keyword");
            }

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            // The year filter is a prefix match: if GetYearValue returns "X", the pattern is "X%",
            // which matches project ids that start with X.
            cmd.Parameters.AddWithValue("@year_value", cboYear.GetYearValue + "%");
            // The keyword is a substring match: typing "12" gives "%12%", which matches any set id
            // containing 12.
            cmd.Parameters.AddWithValue("@keyword", "%" + txtKeyword.Text + "%");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow Row1 = dtPanel_po.NewRow();
                Row1[0] = dr["po_id_dept"].ToString();
                Row1[1] = dr["type_po_detail"].ToString();
                Row1[2] = dr["budget_sname"].ToString();
                Row1[3] = dr["project_name"].ToString();
                Row1[4] = dr["expenditure_name"].ToString();
                double mNum = Convert.ToDouble(dr["money_po"]);
                Row1[5] = mNum.ToString("#,##0.00");
                Row1[6] = dr["po_date"].ToString();
                Row1[7] = dr["ref_budget"].ToString();
                Row1[8] = dr["project_id"].ToString();
                Row1[9] = dr["project_activities_id"].ToString();
                Row1[10] = dr["po_fund_id"].ToString();
                dtPanel_po.Rows.Add(Row1);
            }
            dgfund_po.DataSource = dtPanel_po;
            // The reader is closed after binding, and before any other command can run on the
            // shared connection.
            dr.Close();

            MyStyle style1 = new MyStyle();
            style1.SetDataGridView(dgfund_po);
            // The budget id, activity id and po_fund_id columns stay bound but hidden. The
            // double-click handler still reads hidden cell 9.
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
        /// The "..." button beside the set id. It runs the same search as the panel's own search
        /// button.
        /// </summary>
        private void btnPanel_po_fund_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        /// <summary>
        /// Lists the items of the loaded set in dgMain. The query is keyed on the label texts
        /// lblPoIdDept and lblId_fund, which current_dg_po sets before calling this. Hidden column
        /// 4 carries id_detail_fund, which dgMain_CellClick reads.
        /// </summary>
        private void ShowData()
        {
            DataTable dtShow = new DataTable();
            dtShow.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtShow.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dtShow.Columns.Add(new DataColumn("จำนวนเงิน", typeof(double)));
            dtShow.Columns.Add(new DataColumn("po_fund_id", typeof(string)));
            dtShow.Columns.Add(new DataColumn("id_detail_fund", typeof(string)));

            Double sum = 0;
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_detail_fund.po_id_dept, tb_detail_fund.detail, tb_detail_fund.money_fact");
            sb.Append(", tb_detail_fund.po_fund_id,tb_detail_fund.id_detail_fund");
            sb.Append(" FROM tb_detail_fund ");
            sb.Append(" WHERE (tb_detail_fund.po_id_dept = @po_id_dept) AND (tb_detail_fund.po_fund_id = @po_fund_id)");
            sb.Append(" ORDER BY id_detail_fund");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@po_fund_id", lblId_fund.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow Row1 = dtShow.NewRow();
                Row1[0] = dr["po_id_dept"].ToString();
                Row1[1] = dr["detail"].ToString();
                // money_fact is converted to double here, so a DBNull value stops the listing with
                // an exception.
                double mNum = Convert.ToDouble(dr["money_fact"]);
                Row1[2] = mNum.ToString("#,##0.00");
                Row1[3] = dr["po_fund_id"].ToString();
                Row1[4] = dr["id_detail_fund"].ToString();
                dtShow.Rows.Add(Row1);
                sum += mNum;
            }

            dr.Close();
            dgMain.DataSource = dtShow;
            MyStyle style1 = new MyStyle();
            style1.SetDataGridView(dgMain);

            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 550;
            dgMain.Columns[2].Width = 80;
            dgMain.Columns[3].Width = 80;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].Visible = false;
            // po_fund_id and id_detail_fund stay hidden. dgMain_CellClick reads cell 4 by index,
            // so the column order above must not change.
            dgMain.Columns[4].Visible = false;
            dgMain.Columns[0].Frozen = true;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads one set by set id, project id and activity id. It is called from Load and from the
        /// picker double-click. If the query returns no rows, nothing changes and no message
        /// appears. Any exception, including a failed amount conversion, shows "No Record".
        /// </summary>
        private void current_dg_po(string PoIdDept, string ProjectId, string ProjectActId)
        {
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(
                    " SELECT DISTINCT po_main.po_id_dept,type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget,");
                sb.Append(" po_main.project_id,po_main.project_activities_id,po_fund_id,tb_project_activities.project_activities_name");
                sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
                sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
                sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
                sb.Append(" INNER JOIN tb_po_fund ON po_main.project_id = tb_po_fund.project_id AND po_main.po_id_dept = tb_po_fund.po_id_dept");
                sb.Append(" AND po_main.project_activities_id = tb_po_fund.project_activities_id");
                // The activity join matches both activity id and project id, because activity ids
                // are looked up per project through ref_project_id.
                sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
                sb.Append(" WHERE po_main.po_id_dept = @po_id_dept AND po_main.project_id = @project_id" +
                          " AND po_main.project_activities_id = @project_activities_id");

                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                da.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId ?? "");
                da.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectActId ?? "");
                da.Fill(dt);

                // DISTINCT can still return several rows for one set. Only the first row feeds the
                // labels.
                if (dt.Rows.Count > 0)
                {
                    lblPoIdDept.Text = PoIdDept;
                    lblJorney_project_name.Text = dt.Rows[0]["project_name"].ToString();
                    lblJorney_expen.Text = dt.Rows[0]["expenditure_name"].ToString();
                    lblJorney_type_po.Text = dt.Rows[0]["type_po_detail"].ToString();
                    double vMoney_po = Convert.ToDouble(dt.Rows[0]["money_po"].ToString());
                    lblmoney_po.Text = vMoney_po.ToString("#,##0.00");
                    lblbudget_jorney.Text = dt.Rows[0]["ref_budget"].ToString();
                    lblProject_Id.Text = dt.Rows[0]["project_id"].ToString();
                    lblProject_act_id.Text = dt.Rows[0]["project_activities_id"].ToString();
                    lblProject_act_name.Text = dt.Rows[0]["project_activities_name"].ToString();
                    // lblId_fund must be set before ShowData runs, because ShowData filters items
                    // on this label's text.
                    lblId_fund.Text = dt.Rows[0]["po_fund_id"].ToString();

                    dtpoFund.Clear();
                    // Resets the item inputs and buttons before the new item list appears, so
                    // nothing from the previous set stays selected.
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
        /// Returns the item area to its starting state: no grid selection, empty item and amount
        /// boxes, Save enabled, and Edit, Delete and Cancel disabled.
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
        /// Reads the hidden id_detail_fund in cell 4 of the clicked row. An empty id does nothing.
        /// Exceptions from search_detail_check, such as an empty result, land in this catch and
        /// show "No Record". ClearText2 runs after the load, so the certificate inputs start empty
        /// for a new entry.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                String sId = dgMain.CurrentRow.Cells[4].Value.ToString();
                if (sId != "")
                {
                    search_detail_check(sId);
                    ClearText2();
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The parameter hides the id_del field of the same name; only the parameter is used in
        /// this method.
        /// </summary>
        private void search_detail_check(string id_del)
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT tb_detail_fund.po_id_dept, tb_detail_fund.detail, tb_detail_fund.money_fact");
            sb.Append(", tb_detail_fund.po_fund_id,tb_detail_fund.id_detail_fund,tb_detail_fund.ref_num_rule,");
            sb.Append(" tb_rule_fund.num_rule+tb_rule_fund.detail AS detail_rule");
            sb.Append(" FROM tb_detail_fund LEFT OUTER JOIN");
            sb.Append(" tb_rule_fund ON tb_detail_fund.ref_num_rule = tb_rule_fund.id");
            sb.Append(" WHERE (tb_detail_fund.id_detail_fund = @id_detail_fund)");


            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@id_detail_fund", id_del ?? "");
            da.Fill(dt);

            // Rows[0] throws when no item matches, and the caller's catch handles it.
            txtList.Text = dt.Rows[0]["detail"].ToString();
            // The amount comes from the grid's cell 2, not from the query result, and is
            // reformatted with two decimals.
            MoneyEdit = Convert.ToDouble(dgMain.CurrentRow.Cells[2].Value.ToString());
            txtMoney_fund.Text = MoneyEdit.ToString("#,##0.00");
            cboFact.SelectedValue = dt.Rows[0]["ref_num_rule"].ToString();
            cboFact.Text = dt.Rows[0]["detail_rule"].ToString();
            // This label becomes the key that ShowDataCertific, btnSave_Click and btnPrint_Click
            // use for the selected item, so it must be set before ShowDataCertific runs.
            lblId_detail_fund.Text = dt.Rows[0]["id_detail_fund"].ToString();

            ShowDataCertific();

            // Leaves Save enabled and Edit and Delete disabled, because no certificate is selected
            // yet.
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnCancle.Enabled = true;
        }

        /// <summary>
        /// Clears only the certificate inputs (note, date, payer, position and amount) and
        /// re-enables Save. The item fields and the Edit and Delete buttons are left untouched.
        /// </summary>
        private void ClearText2()
        {

            txtNote.Text = "";
            mskDate_bill.Text = "";
            txtAgreePo.Text = "";
            txtAgreePosition.Text = "";
            txtMoneyBook.Text = "";
            btnSave.Enabled = true;
        }

        private void btnAgreePo_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person");
        }

        /// <summary>
        /// Opens BoxData1 modally with the given kind. getAgree is subscribed before ShowDialog, so
        /// its result arrives while the dialog is still open.
        /// </summary>
        private void ShowBoxData(string ID)
        {
            BoxData1 oDialog = new BoxData1(ID);
            oDialog.DataUpdate += getAgree;
            oDialog.ShowDialog();
        }

        /// <summary>
        /// Fills the read-only payer box with the chosen name and keeps the chosen ID1 in AgreeID.
        /// </summary>
        private void getAgree(object sender, Data_arg e)
        {
            txtAgreePo.Text = e.Name;
            AgreeID = e.ID1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Save needs a loaded set, a selected item, a payer, a position, a date and an amount.
        /// Validation runs first, then a confirmation, then one INSERT in a transaction. The
        /// transaction is begun only after the user confirms.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "" || txtList.Text == "" || txtMoney_fund.Text == "" || txtAgreePo.Text == "" ||
                txtAgreePosition.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txtList.Text == "" || mskDate_bill.Text == "" || txtMoneyBook.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();

                try
                {
                    int result = 0;
                    sb.Remove(0, sb.Length);

                    sb.Remove(0, sb.Length);
                    sb.Append(" INSERT INTO tb_certific_fund(po_id_dept,project_id,id_detail_fund,cer_date,cer_detail,money_bill,name_pay,position)");
                    sb.Append(" VALUES(@po_id_dept,@project_id,@id_detail_fund,@cer_date, @cer_detail, @money_bill");
                    sb.Append(" ,@name_pay,  @position)");

                    SqlCommand cmd;
                    cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    // The command must carry tr, because the connection has a pending local
                    // transaction and SqlCommand refuses to run on it otherwise.
                    cmd.Transaction = tr;
                    cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    cmd.Parameters.AddWithValue("@project_id", lblProject_Id.Text);
                    cmd.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
                    // The date, note and amount are sent as raw text. Any conversion to the column
                    // types happens on the server, and a failure there goes to the catch below.
                    cmd.Parameters.AddWithValue("@cer_date", mskDate_bill.Text);
                    cmd.Parameters.AddWithValue("@cer_detail", txtNote.Text);
                    cmd.Parameters.AddWithValue("@money_bill", txtMoneyBook.Text);
                    cmd.Parameters.AddWithValue("@name_pay", txtAgreePo.Text);
                    cmd.Parameters.AddWithValue("@position", txtAgreePosition.Text);
                    result = cmd.ExecuteNonQuery();

                    // The transaction commits only when the INSERT reports at least one row. After
                    // that the inputs are cleared and dgMain2 is reloaded for the same item.
                    if (result > 0)
                    {
                        tr.Commit();
                        sb.Remove(0, sb.Length);
                        sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                        MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClearText2();
                        ShowDataCertific();
                    }
                    else
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    // Every failure path rolls back before the message, so tr is never left open
                    // on the shared connection.
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Lists certificates for the current set and item, using lblPoIdDept and
        /// lblId_detail_fund. Hidden cell 6 carries id_certific for dgMain2_CellClick. name_pay
        /// and position are fetched but not shown.
        /// </summary>
        private void ShowDataCertific()
        {
            // Column 4 is typed double while each row is given the formatted string. The DataRow
            // converts that string back to a number on assignment.
            DataTable dtShow = new DataTable();
            dtShow.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtShow.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtShow.Columns.Add(new DataColumn("วันที่", typeof(string)));
            dtShow.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
            dtShow.Columns.Add(new DataColumn("จำนวนเงิน", typeof(double)));
            dtShow.Columns.Add(new DataColumn("id_detail_fund", typeof(string)));
            dtShow.Columns.Add(new DataColumn("id_certific", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append(" SELECT tb_certific_fund.po_id_dept,tb_certific_fund.project_id,tb_certific_fund.name_pay,tb_certific_fund.position");
            sb.Append(",tb_certific_fund.id_detail_fund,tb_certific_fund.cer_date,tb_certific_fund.cer_detail,tb_certific_fund.money_bill,tb_certific_fund.id_certific");
            sb.Append(" FROM tb_certific_fund ");
            sb.Append(" WHERE (tb_certific_fund.po_id_dept = @po_id_dept) AND (tb_certific_fund.id_detail_fund = @id_detail_fund)");
            sb.Append(" ORDER BY id_detail_fund");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@id_detail_fund", lblId_detail_fund.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow Row1 = dtShow.NewRow();
                Row1[0] = dr["po_id_dept"].ToString();
                Row1[1] = dr["project_id"].ToString();
                Row1[2] = dr["cer_date"].ToString();
                Row1[3] = dr["cer_detail"].ToString();
                double mNum = Convert.ToDouble(dr["money_bill"]);
                Row1[4] = mNum.ToString("#,##0.00");
                Row1[5] = dr["id_detail_fund"].ToString();
                Row1[6] = dr["id_certific"].ToString();
                dtShow.Rows.Add(Row1);

            }

            dr.Close();
            // The reader is closed before the grid is rebound, which frees the shared connection.
            dgMain2.DataSource = dtShow;
            MyStyle style1 = new MyStyle();
            style1.SetDataGridView(dgMain2);

            dgMain2.Columns[0].Width = 80;
            dgMain2.Columns[1].Width = 80;
            dgMain2.Columns[2].Width = 80;
            dgMain2.Columns[3].Width = 380;
            dgMain2.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain2.Columns[5].Visible = false;
            dgMain2.Columns[6].Visible = false;
            dgMain2.Columns[0].Frozen = true;

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Takes set, project and activity ids from cells 0, 8 and 9 of the current picker row. A
        /// null cell value throws and shows "No Record". On success, current_dg_po hides the panel
        /// itself.
        /// </summary>
        private void dgfund_po_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                String sPoId, sPrId, sActId;
                sPoId = dgfund_po.CurrentRow.Cells[0].Value.ToString();
                sPrId = dgfund_po.CurrentRow.Cells[8].Value.ToString();
                sActId = dgfund_po.CurrentRow.Cells[9].Value.ToString();

                current_dg_po(sPoId, sPrId, sActId);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void btnClose_Jorney_po_Click(object sender, EventArgs e)
        {
            panelfund_po.Visible = false;
        }

        /// <summary>
        /// id_del_check is keyed on the clicked certificate, which the edit and delete that follow
        /// act on.
        /// </summary>
        private void dgMain2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Hidden cell 6 holds id_certific, as written by ShowDataCertific.
                id_del_check = dgMain2.CurrentRow.Cells[6].Value.ToString();

                sb.Remove(0, sb.Length);
                sb.Append(" SELECT tb_certific_fund.po_id_dept,tb_certific_fund.project_id,tb_certific_fund.name_pay,tb_certific_fund.position");
                sb.Append(",tb_certific_fund.id_detail_fund,tb_certific_fund.cer_date,tb_certific_fund.cer_detail,tb_certific_fund.money_bill");
                sb.Append(" FROM tb_certific_fund ");
                sb.Append(" WHERE (tb_certific_fund.id_certific = @id_certific)");

                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@id_certific", id_del_check ?? "");
                da.Fill(dt);

                // These lines fill the certificate inputs from the single matching row; Rows[0]
                // throws when the id no longer exists.
                txtNote.Text = dt.Rows[0]["cer_detail"].ToString();
                MoneyEdit = Convert.ToDouble(dt.Rows[0]["money_bill"].ToString());

                txtMoneyBook.Text = MoneyEdit.ToString("#,##0.00");
                // lblId_detail_fund is overwritten with the certificate's own item id. That
                // changes the key used by the next ShowDataCertific, save or print.
                lblId_detail_fund.Text = dt.Rows[0]["id_detail_fund"].ToString();

                txtAgreePo.Text = dt.Rows[0]["name_pay"].ToString();
                txtAgreePosition.Text = dt.Rows[0]["position"].ToString();
                mskDate_bill.Text = dt.Rows[0]["cer_date"].ToString();


                // Switches the buttons to edit mode: Save is disabled, and Edit, Delete and Cancel
                // are enabled.
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnDelete.Enabled = true;
                btnCancle.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validation checks only the set label, the item text and the item amount. The certificate
        /// fields go into the UPDATE as they stand, keyed on id_certific from the last dgMain2
        /// click.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "" || txtList.Text == "" || txtMoney_fund.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                try
                {
                    tr = conn.dbcon.BeginTransaction();
                    int result = 0;
                    sb.Remove(0, sb.Length);
                    sb.Append("UPDATE tb_certific_fund SET");
                    sb.Append(" cer_date = @cer_date");
                    sb.Append(", cer_detail = @cer_detail,money_bill = @money_bill,name_pay = @name_pay");
                    sb.Append(",position = @position");
                    sb.Append(" WHERE id_certific = @id_certific");

                    SqlCommand cmd;
                    cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    cmd.Parameters.AddWithValue("@cer_date", mskDate_bill.Text);
                    cmd.Parameters.AddWithValue("@cer_detail", txtNote.Text);
                    cmd.Parameters.AddWithValue("@money_bill", txtMoneyBook.Text);
                    cmd.Parameters.AddWithValue("@name_pay", txtAgreePo.Text);
                    cmd.Parameters.AddWithValue("@position", txtAgreePosition.Text);
                    cmd.Parameters.AddWithValue("@id_certific", id_del_check ?? "");
                    result = cmd.ExecuteNonQuery();

                    // ExecuteNonQuery returns the number of updated rows here, so a count of zero
                    // also passes this test and commits.
                    if (result >= 0)
                    {
                        tr.Commit();
                        // Only the inputs are cleared; dgMain2 is not reloaded after an edit.
                        ClearText2();
                        MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (Exception ex)
                {
                    tr.Rollback();
                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs one DELETE on the shared connection without a transaction, keyed on the last
        /// clicked certificate id. ShowData then reloads the item list in dgMain.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (id_del_check == "")
            {
                MessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            else if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                     DialogResult.Yes)
            {
                try
                {
                    string strDel = "DELETE FROM tb_certific_fund WHERE id_certific = @id_certific";
                    SqlCommand cmd = new SqlCommand(strDel, conn.dbcon);
                    cmd.Parameters.AddWithValue("@id_certific", id_del_check ?? "");
                    int nResult = cmd.ExecuteNonQuery();
                    ShowData();
                    ClearText2();
                    MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Clears the certificate inputs only; the button states set by the last click stay as they
        /// are.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText2();
        }

        /// <summary>
        /// Opens the report form as a sibling MDI child under this form's parent. It passes the
        /// item, project and set ids currently shown in the labels, which may be empty if nothing
        /// is selected.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmReportCertific_fund frm_Report = new frmReportCertific_fund(lblId_detail_fund.Text, lblProject_Id.Text, lblPoIdDept.Text);
            frm_Report.MdiParent = this.MdiParent;
            frm_Report.Show();
        }

        private void btnSearch_po_jorney_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        /// <summary>
        /// Rejects input that Double.Parse cannot read by dropping the last character. For example,
        /// "12a" becomes "12", and a lone "a" becomes empty and is then skipped. Setting Text fires
        /// this handler again on the shortened value. Values like "1,234.50" pass because the
        /// default parse accepts the current culture's group separators.
        /// </summary>
        private void txtMoneyBook_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyBook.Text != "")
            {
                try
                {
                    double mNum = Double.Parse(txtMoneyBook.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int nLen = txtMoneyBook.Text.Length;
                    txtMoneyBook.Text = txtMoneyBook.Text.Substring(0, nLen - 1);
                }
            }
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Designer container for components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls and wires their events. The picker panel starts hidden at the
        /// bottom of the form, and Edit, Delete and Cancel start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager =
                new System.ComponentModel.ComponentResourceManager(typeof(frmPrintCertific_fund));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            groupBox1 = new GroupBox();
            dgMain2 = new DataGridView();
            groupBox15 = new GroupBox();
            dgMain = new DataGridView();
            groupBox14 = new GroupBox();
            txtMoneyBook = new TextBox();
            label3 = new Label();
            txtNote = new TextBox();
            label1 = new Label();
            txtAgreePosition = new TextBox();
            label5 = new Label();
            btnAgreePo = new Button();
            txtAgreePo = new TextBox();
            label22 = new Label();
            label9 = new Label();
            lblId_detail_fund = new Label();
            txtMoney_fund = new TextBox();
            cboFact = new ComboBox();
            btnCancle = new Button();
            label79 = new Label();
            btnDelete = new Button();
            btnEdit = new Button();
            label23 = new Label();
            btnSave = new Button();
            txtList = new TextBox();
            label25 = new Label();
            mskDate_bill = new MaskedTextBox();
            label36 = new Label();
            groupBox16 = new GroupBox();
            lblmoney_po = new Label();
            label87 = new Label();
            lblId_fund = new Label();
            lblProject_act_name = new Label();
            label59 = new Label();
            label62 = new Label();
            lblProject_act_id = new Label();
            lblPoIdDept = new Label();
            label4 = new Label();
            lblProject_Id = new Label();
            btnPanel_po_fund = new Button();
            lblJorney_project_name = new Label();
            lblbudget_jorney = new Label();
            label81 = new Label();
            label82 = new Label();
            lblJorney_type_po = new Label();
            lblJorney_expen = new Label();
            label88 = new Label();
            label90 = new Label();
            panelfund_po = new Panel();
            cboYear = new YearControl();
            label2 = new Label();
            btnSearch_po_jorney = new Button();
            label46 = new Label();
            txtKeyword = new TextBox();
            label80 = new Label();
            btnClose_Jorney_po = new Button();
            dgfund_po = new DataGridView();
            btnPrint = new Button();
            btnClose = new Button();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain2)).BeginInit();
            groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain)).BeginInit();
            groupBox14.SuspendLayout();
            groupBox16.SuspendLayout();
            panelfund_po.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgfund_po)).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            groupBox1.BackColor = Color.Transparent;
            groupBox1.Controls.Add(dgMain2);
            groupBox1.Location = new Point(12, 538);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1102, 243);
            groupBox1.TabIndex = 220;
            groupBox1.TabStop = false;
            groupBox1.Text = "รายละเอียดข้อมูลชุดเบิกเงินกองทุน";
            // 
            // dgMain2
            // 
            dgMain2.AllowUserToAddRows = false;
            dgMain2.AllowUserToDeleteRows = false;
            dgMain2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            dgMain2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain2.Location = new Point(11, 16);
            dgMain2.Name = "dgMain2";
            dgMain2.ReadOnly = true;
            dgMain2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain2.Size = new Size(1079, 217);
            dgMain2.TabIndex = 16;
            dgMain2.CellClick += dgMain2_CellClick;
            // 
            // groupBox15
            // 
            groupBox15.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            groupBox15.BackColor = Color.Transparent;
            groupBox15.Controls.Add(dgMain);
            groupBox15.Location = new Point(12, 128);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new Size(1102, 218);
            groupBox15.TabIndex = 219;
            groupBox15.TabStop = false;
            groupBox15.Text = "รายละเอียดข้อมูลชุดเบิกเงินกองทุน";
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Location = new Point(11, 15);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new Size(1079, 194);
            dgMain.TabIndex = 16;
            dgMain.CellClick += dgMain_CellClick;
            // 
            // groupBox14
            // 
            groupBox14.BackColor = Color.Transparent;
            groupBox14.Controls.Add(txtMoneyBook);
            groupBox14.Controls.Add(label3);
            groupBox14.Controls.Add(txtNote);
            groupBox14.Controls.Add(label1);
            groupBox14.Controls.Add(txtAgreePosition);
            groupBox14.Controls.Add(label5);
            groupBox14.Controls.Add(btnAgreePo);
            groupBox14.Controls.Add(txtAgreePo);
            groupBox14.Controls.Add(label22);
            groupBox14.Controls.Add(label9);
            groupBox14.Controls.Add(lblId_detail_fund);
            groupBox14.Controls.Add(txtMoney_fund);
            groupBox14.Controls.Add(cboFact);
            groupBox14.Controls.Add(btnCancle);
            groupBox14.Controls.Add(label79);
            groupBox14.Controls.Add(btnDelete);
            groupBox14.Controls.Add(btnEdit);
            groupBox14.Controls.Add(label23);
            groupBox14.Controls.Add(btnSave);
            groupBox14.Controls.Add(txtList);
            groupBox14.Controls.Add(label25);
            groupBox14.Controls.Add(mskDate_bill);
            groupBox14.Controls.Add(label36);
            groupBox14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            groupBox14.Location = new Point(12, 352);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new Size(1102, 184);
            groupBox14.TabIndex = 218;
            groupBox14.TabStop = false;
            groupBox14.Text = "เพิ่มรายละเอียดการตรวจรับพัสดุ";
            // 
            // txtMoneyBook
            // 
            txtMoneyBook.Location = new Point(108, 124);
            txtMoneyBook.Name = "txtMoneyBook";
            txtMoneyBook.Size = new Size(152, 20);
            txtMoneyBook.TabIndex = 225;
            txtMoneyBook.TextChanged += txtMoneyBook_TextChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label3.Location = new Point(42, 127);
            label3.Name = "label3";
            label3.Size = new Size(58, 13);
            label3.TabIndex = 224;
            label3.Text = "จำนวนเงิน";
            // 
            // txtNote
            // 
            txtNote.Location = new Point(284, 100);
            txtNote.Multiline = true;
            txtNote.Name = "txtNote";
            txtNote.Size = new Size(658, 44);
            txtNote.TabIndex = 223;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label1.Location = new Point(222, 102);
            label1.Name = "label1";
            label1.Size = new Size(61, 13);
            label1.TabIndex = 222;
            label1.Text = "รายละเอียด";
            // 
            // txtAgreePosition
            // 
            txtAgreePosition.Location = new Point(663, 77);
            txtAgreePosition.Name = "txtAgreePosition";
            txtAgreePosition.Size = new Size(279, 20);
            txtAgreePosition.TabIndex = 221;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(613, 81);
            label5.Name = "label5";
            label5.Size = new Size(47, 13);
            label5.TabIndex = 220;
            label5.Text = "ตำแหน่ง";
            // 
            // btnAgreePo
            // 
            btnAgreePo.Cursor = Cursors.Hand;
            btnAgreePo.Image =
            ((Image)(componentResourceManager.GetObject("btnAgreePo.Image")));
            btnAgreePo.Location = new Point(581, 75);
            btnAgreePo.Name = "btnAgreePo";
            btnAgreePo.Size = new Size(26, 23);
            btnAgreePo.TabIndex = 218;
            btnAgreePo.UseVisualStyleBackColor = true;
            btnAgreePo.Click += btnAgreePo_Click;
            // 
            // txtAgreePo
            // 
            txtAgreePo.BackColor = Color.LemonChiffon;
            txtAgreePo.Location = new Point(367, 76);
            txtAgreePo.Name = "txtAgreePo";
            txtAgreePo.ReadOnly = true;
            txtAgreePo.Size = new Size(208, 20);
            txtAgreePo.TabIndex = 217;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(325, 80);
            label22.Name = "label22";
            label22.Size = new Size(42, 13);
            label22.TabIndex = 219;
            label22.Text = "ข้าพเจ้า";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(880, 21);
            label9.Name = "label9";
            label9.Size = new Size(62, 13);
            label9.TabIndex = 216;
            label9.Text = "รหัสรายการ";
            // 
            // lblId_detail_fund
            // 
            lblId_detail_fund.BackColor = Color.LemonChiffon;
            lblId_detail_fund.BorderStyle = BorderStyle.Fixed3D;
            lblId_detail_fund.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            lblId_detail_fund.Location = new Point(943, 16);
            lblId_detail_fund.Name = "lblId_detail_fund";
            lblId_detail_fund.Size = new Size(73, 22);
            lblId_detail_fund.TabIndex = 215;
            lblId_detail_fund.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtMoney_fund
            // 
            txtMoney_fund.BackColor = Color.LemonChiffon;
            txtMoney_fund.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 222);
            txtMoney_fund.Location = new Point(108, 75);
            txtMoney_fund.Name = "txtMoney_fund";
            txtMoney_fund.ReadOnly = true;
            txtMoney_fund.Size = new Size(211, 21);
            txtMoney_fund.TabIndex = 199;
            txtMoney_fund.Text = "0";
            // 
            // cboFact
            // 
            cboFact.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFact.FormattingEnabled = true;
            cboFact.Location = new Point(108, 52);
            cboFact.Name = "cboFact";
            cboFact.Size = new Size(766, 21);
            cboFact.TabIndex = 202;
            // 
            // btnCancle
            // 
            btnCancle.Cursor = Cursors.Hand;
            btnCancle.Enabled = false;
            btnCancle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            btnCancle.Image = ((Image)(componentResourceManager.GetObject("btnCancle.Image")));
            btnCancle.Location = new Point(289, 150);
            btnCancle.Name = "btnCancle";
            btnCancle.Size = new Size(75, 26);
            btnCancle.TabIndex = 12;
            btnCancle.Text = "ยกเลิก";
            btnCancle.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCancle.UseVisualStyleBackColor = true;
            btnCancle.Click += btnCancle_Click;
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label79.Location = new Point(47, 80);
            label79.Name = "label79";
            label79.Size = new Size(58, 13);
            label79.TabIndex = 200;
            label79.Text = "จำนวนเงิน";
            // 
            // btnDelete
            // 
            btnDelete.Cursor = Cursors.Hand;
            btnDelete.Enabled = false;
            btnDelete.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            btnDelete.Image = ((Image)(componentResourceManager.GetObject("btnDelete.Image")));
            btnDelete.Location = new Point(208, 150);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 26);
            btnDelete.TabIndex = 11;
            btnDelete.Text = "ลบ";
            btnDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            // 
            // btnEdit
            // 
            btnEdit.Cursor = Cursors.Hand;
            btnEdit.Enabled = false;
            btnEdit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            btnEdit.Image = ((Image)(componentResourceManager.GetObject("btnEdit.Image")));
            btnEdit.Location = new Point(95, 150);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(108, 26);
            btnEdit.TabIndex = 10;
            btnEdit.Text = "บันทึกการแก้ไข";
            btnEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += btnEdit_Click;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(4, 52);
            label23.Name = "label23";
            label23.Size = new Size(102, 13);
            label23.TabIndex = 201;
            label23.Text = "ข้อกฏหมาย/ประกาศ";
            // 
            // btnSave
            // 
            btnSave.Cursor = Cursors.Hand;
            btnSave.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            btnSave.Image = ((Image)(componentResourceManager.GetObject("btnSave.Image")));
            btnSave.Location = new Point(13, 150);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 26);
            btnSave.TabIndex = 9;
            btnSave.Text = "บันทึก";
            btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // txtList
            // 
            txtList.BackColor = Color.LemonChiffon;
            txtList.Location = new Point(108, 14);
            txtList.Multiline = true;
            txtList.Name = "txtList";
            txtList.ReadOnly = true;
            txtList.Size = new Size(766, 35);
            txtList.TabIndex = 198;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(48, 18);
            label25.Name = "label25";
            label25.Size = new Size(43, 13);
            label25.TabIndex = 197;
            label25.Text = "รายการ";
            // 
            // mskDate_bill
            // 
            mskDate_bill.Location = new Point(107, 100);
            mskDate_bill.Mask = "##/##/####";
            mskDate_bill.Name = "mskDate_bill";
            mskDate_bill.Size = new Size(109, 20);
            mskDate_bill.TabIndex = 205;
            mskDate_bill.ValidatingType = typeof(DateTime);
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(62, 102);
            label36.Name = "label36";
            label36.Size = new Size(39, 13);
            label36.TabIndex = 206;
            label36.Text = "ลงวันที่";
            // 
            // groupBox16
            // 
            groupBox16.BackColor = Color.Transparent;
            groupBox16.Controls.Add(lblmoney_po);
            groupBox16.Controls.Add(label87);
            groupBox16.Controls.Add(lblId_fund);
            groupBox16.Controls.Add(lblProject_act_name);
            groupBox16.Controls.Add(label59);
            groupBox16.Controls.Add(label62);
            groupBox16.Controls.Add(lblProject_act_id);
            groupBox16.Controls.Add(lblPoIdDept);
            groupBox16.Controls.Add(label4);
            groupBox16.Controls.Add(lblProject_Id);
            groupBox16.Controls.Add(btnPanel_po_fund);
            groupBox16.Controls.Add(lblJorney_project_name);
            groupBox16.Controls.Add(lblbudget_jorney);
            groupBox16.Controls.Add(label81);
            groupBox16.Controls.Add(label82);
            groupBox16.Controls.Add(lblJorney_type_po);
            groupBox16.Controls.Add(lblJorney_expen);
            groupBox16.Controls.Add(label88);
            groupBox16.Controls.Add(label90);
            groupBox16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            groupBox16.Location = new Point(12, 7);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new Size(1102, 115);
            groupBox16.TabIndex = 217;
            groupBox16.TabStop = false;
            groupBox16.Text = "เลือกข้อมูลชุดเบิก";
            // 
            // lblmoney_po
            // 
            lblmoney_po.BackColor = Color.LemonChiffon;
            lblmoney_po.BorderStyle = BorderStyle.Fixed3D;
            lblmoney_po.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            lblmoney_po.Location = new Point(775, 84);
            lblmoney_po.Name = "lblmoney_po";
            lblmoney_po.Size = new Size(241, 22);
            lblmoney_po.TabIndex = 51;
            lblmoney_po.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label87.Location = new Point(685, 89);
            label87.Name = "label87";
            label87.Size = new Size(84, 13);
            label87.TabIndex = 50;
            label87.Text = "จำนวนเงินที่เบิก";
            // 
            // lblId_fund
            // 
            lblId_fund.BackColor = Color.LemonChiffon;
            lblId_fund.BorderStyle = BorderStyle.Fixed3D;
            lblId_fund.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            lblId_fund.Location = new Point(321, 10);
            lblId_fund.Name = "lblId_fund";
            lblId_fund.Size = new Size(27, 22);
            lblId_fund.TabIndex = 49;
            lblId_fund.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblProject_act_name
            // 
            lblProject_act_name.BackColor = Color.LemonChiffon;
            lblProject_act_name.BorderStyle = BorderStyle.Fixed3D;
            lblProject_act_name.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            lblProject_act_name.Location = new Point(438, 58);
            lblProject_act_name.Name = "lblProject_act_name";
            lblProject_act_name.Size = new Size(656, 24);
            lblProject_act_name.TabIndex = 48;
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label59.Location = new Point(373, 64);
            label59.Name = "label59";
            label59.Size = new Size(59, 13);
            label59.TabIndex = 47;
            label59.Text = "ชื่อกิจกรรม";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label62.Location = new Point(36, 63);
            label62.Name = "label62";
            label62.Size = new Size(65, 13);
            label62.TabIndex = 46;
            label62.Text = "รหัสกิจกรรม";
            // 
            // lblProject_act_id
            // 
            lblProject_act_id.BackColor = Color.LemonChiffon;
            lblProject_act_id.BorderStyle = BorderStyle.Fixed3D;
            lblProject_act_id.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            lblProject_act_id.Location = new Point(107, 59);
            lblProject_act_id.Name = "lblProject_act_id";
            lblProject_act_id.Size = new Size(241, 23);
            lblProject_act_id.TabIndex = 45;
            lblProject_act_id.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPoIdDept
            // 
            lblPoIdDept.BackColor = Color.LemonChiffon;
            lblPoIdDept.BorderStyle = BorderStyle.Fixed3D;
            lblPoIdDept.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            lblPoIdDept.Location = new Point(107, 11);
            lblPoIdDept.Name = "lblPoIdDept";
            lblPoIdDept.Size = new Size(211, 22);
            lblPoIdDept.TabIndex = 25;
            lblPoIdDept.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label4.Location = new Point(33, 39);
            label4.Name = "label4";
            label4.Size = new Size(67, 13);
            label4.TabIndex = 24;
            label4.Text = "รหัสโครงการ";
            // 
            // lblProject_Id
            // 
            lblProject_Id.BackColor = Color.LemonChiffon;
            lblProject_Id.BorderStyle = BorderStyle.Fixed3D;
            lblProject_Id.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            lblProject_Id.Location = new Point(107, 35);
            lblProject_Id.Name = "lblProject_Id";
            lblProject_Id.Size = new Size(211, 22);
            lblProject_Id.TabIndex = 23;
            lblProject_Id.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnPanel_po_fund
            // 
            btnPanel_po_fund.Cursor = Cursors.Hand;
            btnPanel_po_fund.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            btnPanel_po_fund.Location = new Point(354, 10);
            btnPanel_po_fund.Name = "btnPanel_po_fund";
            btnPanel_po_fund.Size = new Size(29, 25);
            btnPanel_po_fund.TabIndex = 1;
            btnPanel_po_fund.Text = "...";
            btnPanel_po_fund.UseVisualStyleBackColor = true;
            btnPanel_po_fund.Click += btnPanel_po_fund_Click;
            // 
            // lblJorney_project_name
            // 
            lblJorney_project_name.BackColor = Color.LemonChiffon;
            lblJorney_project_name.BorderStyle = BorderStyle.Fixed3D;
            lblJorney_project_name.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            lblJorney_project_name.Location = new Point(438, 32);
            lblJorney_project_name.Name = "lblJorney_project_name";
            lblJorney_project_name.Size = new Size(656, 23);
            lblJorney_project_name.TabIndex = 14;
            // 
            // lblbudget_jorney
            // 
            lblbudget_jorney.BackColor = Color.LemonChiffon;
            lblbudget_jorney.BorderStyle = BorderStyle.Fixed3D;
            lblbudget_jorney.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            lblbudget_jorney.Location = new Point(321, 34);
            lblbudget_jorney.Name = "lblbudget_jorney";
            lblbudget_jorney.Size = new Size(27, 22);
            lblbudget_jorney.TabIndex = 16;
            lblbudget_jorney.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label81.Location = new Point(30, 87);
            label81.Name = "label81";
            label81.Size = new Size(70, 13);
            label81.TabIndex = 13;
            label81.Text = "หมวดรายจ่าย";
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label82.Location = new Point(46, 16);
            label82.Name = "label82";
            label82.Size = new Size(59, 13);
            label82.TabIndex = 11;
            label82.Text = "รหัสชุดเบิก";
            // 
            // lblJorney_type_po
            // 
            lblJorney_type_po.BackColor = Color.LemonChiffon;
            lblJorney_type_po.BorderStyle = BorderStyle.Fixed3D;
            lblJorney_type_po.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            lblJorney_type_po.Location = new Point(438, 85);
            lblJorney_type_po.Name = "lblJorney_type_po";
            lblJorney_type_po.Size = new Size(241, 22);
            lblJorney_type_po.TabIndex = 8;
            lblJorney_type_po.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblJorney_expen
            // 
            lblJorney_expen.BackColor = Color.LemonChiffon;
            lblJorney_expen.BorderStyle = BorderStyle.Fixed3D;
            lblJorney_expen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            lblJorney_expen.Location = new Point(107, 84);
            lblJorney_expen.Name = "lblJorney_expen";
            lblJorney_expen.Size = new Size(241, 23);
            lblJorney_expen.TabIndex = 5;
            lblJorney_expen.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label88.Location = new Point(351, 89);
            label88.Name = "label88";
            label88.Size = new Size(81, 13);
            label88.TabIndex = 3;
            label88.Text = "ประเภทการเบิก";
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label90.Location = new Point(371, 40);
            label90.Name = "label90";
            label90.Size = new Size(61, 13);
            label90.TabIndex = 0;
            label90.Text = "ชื่อโครงการ";
            // 
            // panelfund_po
            // 
            panelfund_po.Anchor = AnchorStyles.Top;
            panelfund_po.BackColor = SystemColors.Control;
            panelfund_po.BorderStyle = BorderStyle.FixedSingle;
            panelfund_po.Controls.Add(cboYear);
            panelfund_po.Controls.Add(label2);
            panelfund_po.Controls.Add(btnSearch_po_jorney);
            panelfund_po.Controls.Add(label46);
            panelfund_po.Controls.Add(txtKeyword);
            panelfund_po.Controls.Add(label80);
            panelfund_po.Controls.Add(btnClose_Jorney_po);
            panelfund_po.Controls.Add(dgfund_po);
            panelfund_po.Location = new Point(12, 805);
            panelfund_po.Name = "panelfund_po";
            panelfund_po.Size = new Size(491, 294);
            panelfund_po.TabIndex = 222;
            panelfund_po.Visible = false;
            // 
            // cboYear
            // 
            cboYear.Location = new Point(76, 27);
            cboYear.Name = "cboYear";
            cboYear.Size = new Size(67, 25);
            cboYear.TabIndex = 47;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label2.ForeColor = Color.Black;
            label2.Location = new Point(10, 32);
            label2.Name = "label2";
            label2.Size = new Size(65, 13);
            label2.TabIndex = 46;
            label2.Text = "ปีงบประมาณ";
            // 
            // btnSearch_po_jorney
            // 
            btnSearch_po_jorney.Cursor = Cursors.Hand;
            btnSearch_po_jorney.Image = ((Image)(componentResourceManager.GetObject("btnSearch_po_jorney.Image")));
            btnSearch_po_jorney.Location = new Point(424, 29);
            btnSearch_po_jorney.Name = "btnSearch_po_jorney";
            btnSearch_po_jorney.Size = new Size(60, 23);
            btnSearch_po_jorney.TabIndex = 8;
            btnSearch_po_jorney.Text = "ค้นหา";
            btnSearch_po_jorney.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSearch_po_jorney.UseVisualStyleBackColor = true;
            btnSearch_po_jorney.Click += btnSearch_po_jorney_Click;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            label46.ForeColor = Color.Black;
            label46.Location = new Point(145, 33);
            label46.Name = "label46";
            label46.Size = new Size(105, 13);
            label46.TabIndex = 15;
            label46.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            txtKeyword.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 222);
            txtKeyword.Location = new Point(253, 30);
            txtKeyword.Name = "txtKeyword";
            txtKeyword.Size = new Size(165, 21);
            txtKeyword.TabIndex = 7;
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label80.ForeColor = Color.Black;
            label80.Location = new Point(8, 10);
            label80.Name = "label80";
            label80.Size = new Size(92, 16);
            label80.TabIndex = 4;
            label80.Text = "เลือกรหัสชุดเบิก";
            // 
            // btnClose_Jorney_po
            // 
            btnClose_Jorney_po.Cursor = Cursors.Hand;
            btnClose_Jorney_po.Image =
            ((Image)(componentResourceManager.GetObject("btnClose_Jorney_po.Image")));
            btnClose_Jorney_po.Location = new Point(430, 265);
            btnClose_Jorney_po.Name = "btnClose_Jorney_po";
            btnClose_Jorney_po.Size = new Size(54, 23);
            btnClose_Jorney_po.TabIndex = 3;
            btnClose_Jorney_po.Text = "ปิด";
            btnClose_Jorney_po.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnClose_Jorney_po.UseVisualStyleBackColor = true;
            btnClose_Jorney_po.Click += btnClose_Jorney_po_Click;
            // 
            // dgfund_po
            // 
            dgfund_po.AllowUserToAddRows = false;
            dgfund_po.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgfund_po.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgfund_po.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgfund_po.DefaultCellStyle = dataGridViewCellStyle2;
            dgfund_po.Location = new Point(5, 54);
            dgfund_po.Name = "dgfund_po";
            dgfund_po.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 222);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgfund_po.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgfund_po.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgfund_po.Size = new Size(479, 210);
            dgfund_po.TabIndex = 9;
            dgfund_po.CellDoubleClick += dgfund_po_CellDoubleClick;
            // 
            // btnPrint
            // 
            btnPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnPrint.Cursor = Cursors.Hand;
            btnPrint.ForeColor = Color.Black;
            btnPrint.Image = ((Image)(componentResourceManager.GetObject("btnPrint.Image")));
            btnPrint.Location = new Point(916, 787);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(92, 37);
            btnPrint.TabIndex = 223;
            btnPrint.Text = "พิมพ์";
            btnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += btnPrint_Click;
            // 
            // btnClose
            // 
            btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnClose.Cursor = Cursors.Hand;
            btnClose.Image = ((Image)(componentResourceManager.GetObject("btnClose.Image")));
            btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            btnClose.Location = new Point(1014, 787);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(100, 37);
            btnClose.TabIndex = 221;
            btnClose.Text = "     ปิดหน้าจอ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // frmPrintCertific_fund
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.LightGray;
            ClientSize = new Size(1143, 827);
            Controls.Add(btnPrint);
            Controls.Add(panelfund_po);
            Controls.Add(btnClose);
            Controls.Add(groupBox1);
            Controls.Add(groupBox15);
            Controls.Add(groupBox14);
            Controls.Add(groupBox16);
            Name = "frmPrintCertific_fund";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "จัดการข้อมูลใบรับรองแทนใบเสร็จ";
            WindowState = FormWindowState.Maximized;
            Load += frmPrintCertific_fund_Load;
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgMain2)).EndInit();
            groupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgMain)).EndInit();
            groupBox14.ResumeLayout(false);
            groupBox14.PerformLayout();
            groupBox16.ResumeLayout(false);
            groupBox16.PerformLayout();
            panelfund_po.ResumeLayout(false);
            panelfund_po.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgfund_po)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls. Code in this class reads the label texts (lblPoIdDept,
        /// lblProject_Id, lblId_fund, lblId_detail_fund) as query keys.
        /// </summary>
        private GroupBox groupBox1;
        private DataGridView dgMain2;
        private GroupBox groupBox15;
        private DataGridView dgMain;
        private GroupBox groupBox14;
        private Label label9;
        private Label lblId_detail_fund;
        private TextBox txtMoney_fund;
        private ComboBox cboFact;
        private Button btnCancle;
        private Label label79;
        private Button btnDelete;
        private Button btnEdit;
        private Label label23;
        private Button btnSave;
        private TextBox txtList;
        private Label label25;
        private MaskedTextBox mskDate_bill;
        private Label label36;
        private GroupBox groupBox16;
        private Label lblmoney_po;
        private Label label87;
        private Label lblId_fund;
        private Label lblProject_act_name;
        private Label label59;
        private Label label62;
        private Label lblProject_act_id;
        /// <summary>
        /// Its text is the set id used as the key by ShowData, ShowDataCertific, save and print.
        /// </summary>
        private Label lblPoIdDept;
        private Label label4;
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
        private Button btnClose;
        private TextBox txtAgreePosition;
        private Label label5;
        private Button btnAgreePo;
        private TextBox txtAgreePo;
        private Label label22;
        private TextBox txtNote;
        private Label label1;
        private TextBox txtMoneyBook;
        private Label label3;
        /// <summary>
        /// Popup picker for sets. show_panel_po shows it, and current_dg_po and its close button
        /// hide it.
        /// </summary>
        private Panel panelfund_po;
        /// <summary>
        /// Supplies GetYearValue, the project id prefix used by show_panel_po.
        /// </summary>
        private YearControl cboYear;
        private Label label2;
        private Button btnSearch_po_jorney;
        private Label label46;
        private TextBox txtKeyword;
        private Label label80;
        private Button btnClose_Jorney_po;
        private DataGridView dgfund_po;
        private Button btnPrint;

        #endregion
    }
}
