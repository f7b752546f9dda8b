/*
 * Manages the compensation rows attached to one disbursement set, where a set is a po_main record
 * identified by department set id, project id and activity id. The constructor stores the caller's
 * login and context ids and builds both grid tables. On load the shared connection is opened and,
 * if a set was passed in, current_dg_po fills the header labels and showCompan lists that set's
 * compensation rows with their running total. The picker panel (show_panel_po) lists sets the
 * login may use, and double-clicking one reloads the header the same way. Clicking a listed row
 * loads it into the entry fields, after which Save, Edit or Delete run in a transaction on the
 * shared connection, then refresh the list and reset the fields. Every query is built in the
 * shared StringBuilder sb, which each method empties first.
 */
namespace finance_project
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public class frm_pay_other : Form
    {
        private Button btnAddSubParties;
        private Button btnCancle;
        private Button btnClose;
        private Button btnClose_pn_compen_po;
        private Button btnDelete;
        private Button btnEdit;
        private Button btnPanel_other_po;
        private Button btnPanel_parties1;
        private Button btnSave;
        private Button btnSearch_compen_po;
        private IContainer components = null;
        /// <summary>
        /// Single connection shared by every query and transaction in the form; frm_pay_other_Load
        /// opens it, and all later commands assume it is still open.
        /// </summary>
        private db_connect conn = new db_connect();
        private string depart_id;
        private DataGridView dgMain;
        private DataGridView dgPo_compen;
        /// <summary>
        /// Backing table for dgMain. Its columns are created once in the constructor and cleared
        /// and refilled by showCompan.
        /// </summary>
        private DataTable dtCompen = new DataTable();
        /// <summary>
        /// Backing table for the set picker grid dgPo_compen, refilled by show_panel_po each time
        /// the panel opens.
        /// </summary>
        private DataTable dtPanel_po = new DataTable();
        private YearControl cboYear;
        /// <summary>
        /// Set id, project id and activity id passed to the constructor; the load handler uses them
        /// to preselect a set.
        /// </summary>
        private string gPoIdDept;
        private string gProjectActId;
        private string gProjectId;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        private string id_login;
        /// <summary>
        /// Id of the compensation row last loaded by dgMain_CellClick. Despite the name, both Edit
        /// and Delete use it as the target id, and ClearData empties it.
        /// </summary>
        private string IdDel;
        private Label label1;
        private Label label125;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label47;
        private Label label53;
        private Label label54;
        private Label label56;
        private Label label57;
        private Label label59;
        private Label label60;
        private Label label62;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label70;
        private Label lblbudget_id_com;
        private Label lblBudget_compen;
        private Label lblDate_po_compen;
        private Label lblMoney_po_compen;
        private Label lblPo_compen_name;
        private Label lblPoIdDept;
        private Label lblProject_act_id;
        private Label lblProject_act_name;
        private Label lblProject_compen;
        private Label lblProject_Id;
        private Label lblSubPartiesID;
        private Label lblSubPartiesName;
        private Label lbltotal_money_compen;
        /// <summary>
        /// total_unit of the row being edited. Edit subtracts it from the displayed total so the
        /// row's old amount is not counted twice in the budget check.
        /// </summary>
        private double MoneyEdit;
        private Panel panelPo_compen;
        /// <summary>
        /// Reused query buffer; every method that builds SQL first calls Remove(0, Length), so two
        /// queries must never be built at once.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Transaction of the current Save, Edit or Delete. Each command must be given it, because
        /// the connection holds a pending local transaction.
        /// </summary>
        private SqlTransaction tr;
        private TextBox txtKeyword;
        private TextBox txtMoney_per_hour;
        private string ProjectActId;
        private string user_login;

        /// <summary>
        /// InitializeComponent must run first so the labels and grids exist. Both DataTables get
        /// their columns here, before Load can call showCompan or show_panel_po to add rows by
        /// column index.
        /// </summary>
        public frm_pay_other(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string sIdLogin, string sProjectActId)
        {
            this.InitializeComponent();
            this.user_login = user_log;
            this.depart_id = Depart_id;
            this.id_login = sIdLogin;
            this.gPoIdDept = sPoIdDept;
            this.gProjectId = sProjectId;
            this.gProjectActId = sProjectActId;
            this.createDatatable_Po1();
            this.createDatatable_compen();
        }

        private void btnAddSubParties_Click(object sender, EventArgs e)
        {
            // Opens the dialog for adding a new sub-party, passing the user login. Nothing is
            // copied back from it; the user still picks the party through btnPanel_parties1.
            frm_sub_partiesNew _new = new frm_sub_partiesNew(this.user_login);
            _new.ShowDialog();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.ClearData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnClose_pn_compen_po_Click(object sender, EventArgs e)
        {
            // Hides the set picker without choosing a set and enables both picker buttons again,
            // the same end state current_dg_po sets after a successful pick.
            this.panelPo_compen.Visible = false;
            this.btnPanel_parties1.Enabled = true;
            this.btnPanel_other_po.Enabled = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The transaction is started before the command exists, so the Rollback calls
                // below and in the catch always have a transaction to act on.
                this.tr = this.conn.dbcon.BeginTransaction();
                try
                {
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("DELETE FROM compensation WHERE id = @id");
                    SqlCommand command1 = new SqlCommand();
                    command1.CommandText = this.sb.ToString();
                    command1.CommandType = CommandType.Text;
                    command1.Connection = this.conn.dbcon;
                    // Required by SqlClient: a command on a connection with a pending local
                    // transaction must carry that transaction, or ExecuteNonQuery throws.
                    command1.Transaction = this.tr;
                    // With no row selected, IdDel is empty, no row matches, and the zero-count
                    // branch below rolls back.
                    command1.Parameters.AddWithValue("@id", this.IdDel ?? "");
                    int num = command1.ExecuteNonQuery();
                    // Zero affected rows means the id no longer matched any compensation row, so
                    // the empty transaction is rolled back and reported as a failure.
                    if (num == 0)
                    {
                        this.tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        this.tr.Commit();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // After a successful delete the id is cleared and the grid and total are
                        // reloaded before the fields reset, so the next budget check uses the new
                        // sum.
                        this.IdDel = "";
                        this.showCompan();
                        this.ClearData();
                    }
                }
                catch (Exception exception1)
                {
                    this.tr.Rollback();
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + exception1.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Edit needs a loaded set, a chosen party and a non-empty amount; otherwise the final
            // else shows the same prompt as a failed parse.
            if (((this.lblPoIdDept.Text != "") && (this.lblSubPartiesID.Text != "")) && (this.txtMoney_per_hour.Text != ""))
            {
                double num;
                // double.TryParse accepts thousands separators by default, so the "1,500" that
                // dgMain_CellClick writes into the box parses back to 1500 under a culture that
                // uses comma for grouping.
                if (!double.TryParse(this.txtMoney_per_hour.Text, out num))
                {
                    MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Checks the new total against the set's amount, with the edited row's old value
                // removed. Example: total 3,000.00, MoneyEdit 1,000, new 1,500, set amount
                // 4,000.00 gives 3,000 - 1,000 + 1,500 = 3,500, which passes. Both labels must
                // already hold numbers written by showCompan and current_dg_po.
                if (((Convert.ToDouble(this.lbltotal_money_compen.Text) - this.MoneyEdit) + num) > Convert.ToDouble(this.lblMoney_po_compen.Text))
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (MessageBox.Show("ต้องการแก้ไขข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.tr = this.conn.dbcon.BeginTransaction();
                    try
                    {
                        // Date and time are stored as short strings in the current culture's
                        // format, not as date values.
                        string str = DateTime.Now.ToShortDateString();
                        string str2 = DateTime.Now.ToShortTimeString();
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("UPDATE compensation SET parties_id = @parties_id");
                        this.sb.Append(", rate_per_hour = @rate_per_hour, total_unit = @total_unit");
                        this.sb.Append(", last_date = @last_date, last_time = @last_time, user_update = @user_update");
                        this.sb.Append(" WHERE id = @id");
                        SqlCommand command1 = new SqlCommand();
                        command1.CommandText = this.sb.ToString();
                        command1.CommandType = CommandType.Text;
                        command1.Connection = this.conn.dbcon;
                        command1.Transaction = this.tr;
                        command1.Parameters.AddWithValue("@parties_id", this.lblSubPartiesID.Text);
                        // The same textbox feeds both columns: rate_per_hour gets the raw text and
                        // total_unit the parsed number, so "1,500" is stored as "1,500" and
                        // "1500".
                        command1.Parameters.AddWithValue("@rate_per_hour", this.txtMoney_per_hour.Text);
                        command1.Parameters.AddWithValue("@total_unit", num.ToString());
                        command1.Parameters.AddWithValue("@last_date", str);
                        command1.Parameters.AddWithValue("@last_time", str2);
                        // Edit records user_login as the updater, while Save records id_login.
                        command1.Parameters.AddWithValue("@user_update", this.user_login ?? "");
                        command1.Parameters.AddWithValue("@id", this.IdDel ?? "");
                        int num2 = command1.ExecuteNonQuery();
                        if (num2 == 0)
                        {
                            this.tr.Rollback();
                            MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            this.tr.Commit();
                            MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.IdDel = "";
                            // Reset so a later Save or Edit check does not subtract the old row's
                            // amount again.
                            this.MoneyEdit = 0.0;
                            this.showCompan();
                            this.ClearData();
                        }
                    }
                    catch (Exception exception1)
                    {
                        this.tr.Rollback();
                        MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้ เนื่องจาก " + exception1.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnPanel_other_po_Click(object sender, EventArgs e)
        {
            this.show_panel_po();
        }

        private void btnPanel_parties1_Click(object sender, EventArgs e)
        {
            this.ShowBoxData("Person2");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (((this.lblPoIdDept.Text != "") && (this.lblSubPartiesID.Text != "")) && (this.txtMoney_per_hour.Text != ""))
            {
                double num;
                if (!double.TryParse(this.txtMoney_per_hour.Text, out num))
                {
                    MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // A new row may not push the set over its amount. Example: set 5,000.00, existing
                // total 4,200.00, new 900 gives 5,100, which is rejected; 800 gives 5,000 and
                // passes, since only a strictly greater sum fails.
                if ((num + Convert.ToDouble(this.lbltotal_money_compen.Text)) > Convert.ToDouble(this.lblMoney_po_compen.Text))
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.tr = this.conn.dbcon.BeginTransaction();
                    try
                    {
                        string str = DateTime.Now.ToShortDateString();
                        string str2 = DateTime.Now.ToShortTimeString();
                        this.sb.Remove(0, this.sb.Length);
                        // po_mid is always written as an empty string literal; the other keys come
                        // from the header labels that current_dg_po filled.
                        this.sb.Append("INSERT INTO compensation(po_mid, po_id_dept, ref_project_id, ref_budget_id, parties_id");
                        this.sb.Append(", rate_per_hour, total_unit, last_date, last_time, user_update)");
                        this.sb.Append(" VALUES('', @po_id_dept, @ref_project_id, @ref_budget_id");
                        this.sb.Append(", @parties_id, @rate_per_hour");
                        this.sb.Append(", @total_unit, @last_date, @last_time, @user_update)");
                        SqlCommand command1 = new SqlCommand();
                        command1.CommandText = this.sb.ToString();
                        command1.CommandType = CommandType.Text;
                        command1.Connection = this.conn.dbcon;
                        command1.Transaction = this.tr;
                        command1.Parameters.AddWithValue("@po_id_dept", this.lblPoIdDept.Text);
                        command1.Parameters.AddWithValue("@ref_project_id", this.lblProject_Id.Text);
                        command1.Parameters.AddWithValue("@ref_budget_id", this.lblbudget_id_com.Text);
                        command1.Parameters.AddWithValue("@parties_id", this.lblSubPartiesID.Text);
                        command1.Parameters.AddWithValue("@rate_per_hour", this.txtMoney_per_hour.Text);
                        command1.Parameters.AddWithValue("@total_unit", num.ToString());
                        command1.Parameters.AddWithValue("@last_date", str);
                        command1.Parameters.AddWithValue("@last_time", str2);
                        // The updater column gets id_login, the same value show_panel_po uses as
                        // citizen_id.
                        command1.Parameters.AddWithValue("@user_update", this.id_login ?? "");
                        int num2 = command1.ExecuteNonQuery();
                        if (num2 == 0)
                        {
                            this.tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            this.tr.Commit();
                            MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Reloading recomputes lbltotal_money_compen, which the next Save or
                            // Edit check reads.
                            this.showCompan();
                            this.ClearData();
                        }
                    }
                    catch (Exception exception1)
                    {
                        this.tr.Rollback();
                        MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + exception1.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            else
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnSearch_compen_po_Click(object sender, EventArgs e)
        {
            this.show_panel_po();
        }

        /// <summary>
        /// Returns the entry area to insert mode: only Save is enabled and the grid loses its
        /// selection. The set header labels are kept, so further rows can be added to the same set.
        /// </summary>
        private void ClearData()
        {
            this.IdDel = "";
            this.lblSubPartiesID.Text = "";
            this.lblSubPartiesName.Text = "";
            this.txtMoney_per_hour.Clear();
            this.btnSave.Enabled = true;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnCancle.Enabled = false;
            this.dgMain.ClearSelection();
        }

        private void createDatatable_compen()
        {
            // Column order matches the index writes in showCompan (0 running number through 9 id).
            // The column named "ID" is read by dgMain_CellClick and hidden by showCompan.
            this.dtCompen.Columns.Add(new DataColumn("ลำดับที่", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("รหัสคู่สัญญา", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("ชื่อคู่สัญญา", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("รวมเงิน", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("ID", typeof(string)));
        }

        private void createDatatable_Po1()
        {
            // Column order matches show_panel_po's index writes. dgPo_compen_CellDoubleClick reads
            // positions 0, 8 and 9 as set id, project id and activity id, and show_panel_po hides
            // position 7.
            this.dtPanel_po.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            this.dtPanel_po.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            this.dtPanel_po.Columns.Add(new DataColumn("ประเภทงบประมาณ", typeof(string)));
            this.dtPanel_po.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            this.dtPanel_po.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            this.dtPanel_po.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            this.dtPanel_po.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            this.dtPanel_po.Columns.Add(new DataColumn("รหัสงบประมาณ", typeof(string)));
            this.dtPanel_po.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            this.dtPanel_po.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            this.dtPanel_po.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
        }

        /// <summary>
        /// Loads one set's header by its three keys, limited to the listed status codes. If nothing
        /// matches, it returns silently and leaves the previous set on screen.
        /// </summary>
        private void current_dg_po(string PoIdDept, string ProjectId, string ProjectActId)
        {
            try
            {
                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("SELECT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                this.sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
                this.sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
                this.sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
                this.sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
                this.sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
                this.sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                // This join can repeat a set once per matching tb_account_project row, and only
                // the first row below is read.
                this.sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
                this.sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
                this.sb.Append(" WHERE po_main.po_id_dept=@po_id_dept AND po_main.project_id=@project_id AND po_main.project_activities_id = @project_activities_id");
                this.sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
                DataTable table1 = new DataTable();
                SqlDataAdapter adapter1 = new SqlDataAdapter(this.sb.ToString(), this.conn.dbcon);
                adapter1.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                adapter1.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId ?? "");
                adapter1.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectActId ?? "");
                adapter1.Fill(table1);
                if (table1.Rows.Count <= 0)
                {
                    return;
                }
                this.lblPoIdDept.Text = PoIdDept;
                this.lblProject_compen.Visible = true;
                this.lblProject_compen.Text = table1.Rows[0]["project_name"].ToString();
                this.lblBudget_compen.Visible = true;
                this.lblBudget_compen.Text = table1.Rows[0]["expenditure_name"].ToString();
                this.lblPo_compen_name.Visible = true;
                this.lblPo_compen_name.Text = table1.Rows[0]["type_po_detail"].ToString();
                this.lblMoney_po_compen.Visible = true;
                // The amount is reformatted with grouping and two decimals, e.g. 12500 becomes
                // "12,500.00". Save and Edit parse this label back for their budget checks.
                double num1 = Convert.ToDouble(table1.Rows[0]["money_po"].ToString());
                this.lblMoney_po_compen.Text = num1.ToString("#,##0.00");
                this.lblDate_po_compen.Visible = true;
                this.lblDate_po_compen.Text = table1.Rows[0]["po_date"].ToString();
                // These hidden-key labels must be set before showCompan runs, because showCompan
                // and Save read lblPoIdDept and lblProject_Id as query parameters.
                this.lblbudget_id_com.Text = table1.Rows[0]["ref_budget"].ToString();
                this.lblProject_Id.Text = table1.Rows[0]["project_id"].ToString();
                this.lblProject_act_id.Text = table1.Rows[0]["project_activities_id"].ToString();
                this.lblProject_act_name.Text = table1.Rows[0]["project_activities_name"].ToString();
                // Order matters: reset the entry fields, empty the grid table, reload rows and
                // total for the new keys, then hide the picker and enable its buttons.
                this.ClearData();
                this.dtCompen.Clear();
                this.showCompan();
                this.panelPo_compen.Visible = false;
                this.btnPanel_parties1.Enabled = true;
                this.btnPanel_other_po.Enabled = true;
            }
            catch (Exception)
            {
                // Any failure here, including a money_po that cannot be converted, is reported
                // only with this message and leaves the labels partly updated.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when disposing from code, then lets Form
            // dispose its controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Takes the hidden ID cell of the current row and re-reads that row from the
                // database rather than trusting the grid's formatted text.
                string str = this.dgMain.CurrentRow.Cells["ID"].Value.ToString();
                this.sb.Remove(0, this.sb.Length);
                this.sb.Append("SELECT compensation.parties_id, tb_sub_parties.sub_parties_name, compensation.unit_hour, compensation.rate_per_hour,");
                this.sb.Append(" compensation.total_unit, compensation.id, compensation.type_unit");
                this.sb.Append(" FROM compensation LEFT OUTER JOIN tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id");
                this.sb.Append(" WHERE (compensation.id = @id)");
                DataTable table1 = new DataTable();
                SqlDataAdapter adapter1 = new SqlDataAdapter(this.sb.ToString(), this.conn.dbcon);
                adapter1.SelectCommand.Parameters.AddWithValue("@id", str);
                adapter1.Fill(table1);
                // Rows[0] throws if the row was deleted meanwhile, and the catch below then
                // reports no record without changing edit mode.
                this.IdDel = table1.Rows[0]["id"].ToString();
                this.lblSubPartiesID.Text = table1.Rows[0]["parties_id"].ToString();
                this.lblSubPartiesName.Text = table1.Rows[0]["sub_parties_name"].ToString();
                double num1 = Convert.ToDouble(table1.Rows[0]["rate_per_hour"].ToString());
                // Shows the amount with grouping and up to two decimals, e.g. 1500 as "1,500" and
                // 1500.5 as "1,500.5"; the Edit parse accepts this form.
                this.txtMoney_per_hour.Text = num1.ToString("#,##0.##");
                // Keeps the stored amount so the Edit budget check can remove it from the current
                // total.
                this.MoneyEdit = Convert.ToDouble(table1.Rows[0]["total_unit"].ToString());
                // Switches to edit mode: Save off, Edit, Delete and Cancel on, until ClearData
                // switches back.
                this.btnSave.Enabled = false;
                this.btnEdit.Enabled = true;
                this.btnDelete.Enabled = true;
                this.btnCancle.Enabled = true;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void dgPo_compen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads cell positions 0, 8 and 9 of the picker row, fixed by the column order in
                // createDatatable_Po1, as set id, project id and activity id.
                string pose_id = this.dgPo_compen.CurrentRow.Cells[0].Value.ToString();
                string pv_id = this.dgPo_compen.CurrentRow.Cells[8].Value.ToString();
                string pa_id = this.dgPo_compen.CurrentRow.Cells[9].Value.ToString();
                this.current_dg_po(pose_id, pv_id, pa_id);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void frm_pay_other_Load(object sender, EventArgs e)
        {
            // Closing an already open connection before opening it makes the Open call succeed
            // whatever state the shared connection object was left in.
            if (this.conn.dbcon.State == ConnectionState.Open)
            {
                this.conn.dbcon.Close();
            }
            this.conn.dbcon.Open();
            this.IdDel = "";
            this.MoneyEdit = 0.0;
            // The total label starts empty and gets a number only once a set is loaded.
            this.lbltotal_money_compen.Text = "";
            // A set is preselected only when both the set id and project id were passed; the
            // activity id is passed through unchecked.
            if ((this.gPoIdDept != "") && (this.gProjectId != ""))
            {
                this.current_dg_po(this.gPoIdDept, this.gProjectId, this.gProjectActId);
            }
        }

        /// <summary>
        /// Handler for BoxData1's DataUpdate event, subscribed in ShowBoxData; it copies the chosen
        /// party's name and id into the entry labels.
        /// </summary>
        private void getPage(object sender, Data_arg e)
        {
            this.lblSubPartiesName.Text = e.Name;
            this.lblSubPartiesID.Text = e.ID1;
        }

        /// <summary>
        /// Designer layout and event wiring. The picker panel starts hidden, and Edit, Delete and
        /// Cancel start disabled, which is insert mode.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_pay_other));
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            this.groupBox12 = new GroupBox();
            this.label62 = new Label();
            this.lblProject_act_id = new Label();
            this.lblProject_act_name = new Label();
            this.label4 = new Label();
            this.lblPoIdDept = new Label();
            this.label1 = new Label();
            this.lblProject_Id = new Label();
            this.label125 = new Label();
            this.lbltotal_money_compen = new Label();
            this.lblbudget_id_com = new Label();
            this.btnPanel_other_po = new Button();
            this.lblProject_compen = new Label();
            this.label59 = new Label();
            this.label60 = new Label();
            this.lblMoney_po_compen = new Label();
            this.lblPo_compen_name = new Label();
            this.lblDate_po_compen = new Label();
            this.lblBudget_compen = new Label();
            this.label65 = new Label();
            this.label66 = new Label();
            this.label67 = new Label();
            this.label70 = new Label();
            this.groupBox10 = new GroupBox();
            this.btnCancle = new Button();
            this.txtMoney_per_hour = new TextBox();
            this.lblSubPartiesName = new Label();
            this.lblSubPartiesID = new Label();
            this.btnAddSubParties = new Button();
            this.label3 = new Label();
            this.btnPanel_parties1 = new Button();
            this.btnDelete = new Button();
            this.label47 = new Label();
            this.label53 = new Label();
            this.label54 = new Label();
            this.btnEdit = new Button();
            this.btnSave = new Button();
            this.groupBox11 = new GroupBox();
            this.dgMain = new DataGridView();
            this.btnClose = new Button();
            this.panelPo_compen = new Panel();
            this.cboYear = new YearControl();
            this.label2 = new Label();
            this.btnSearch_compen_po = new Button();
            this.label56 = new Label();
            this.txtKeyword = new TextBox();
            this.label57 = new Label();
            this.btnClose_pn_compen_po = new Button();
            this.dgPo_compen = new DataGridView();
            this.groupBox12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((ISupportInitialize) this.dgMain).BeginInit();
            this.panelPo_compen.SuspendLayout();
            ((ISupportInitialize) this.dgPo_compen).BeginInit();
            base.SuspendLayout();
            this.groupBox12.BackColor = Color.Transparent;
            this.groupBox12.Controls.Add(this.label62);
            this.groupBox12.Controls.Add(this.lblProject_act_id);
            this.groupBox12.Controls.Add(this.lblProject_act_name);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.lblPoIdDept);
            this.groupBox12.Controls.Add(this.label1);
            this.groupBox12.Controls.Add(this.lblProject_Id);
            this.groupBox12.Controls.Add(this.label125);
            this.groupBox12.Controls.Add(this.lbltotal_money_compen);
            this.groupBox12.Controls.Add(this.lblbudget_id_com);
            this.groupBox12.Controls.Add(this.btnPanel_other_po);
            this.groupBox12.Controls.Add(this.lblProject_compen);
            this.groupBox12.Controls.Add(this.label59);
            this.groupBox12.Controls.Add(this.label60);
            this.groupBox12.Controls.Add(this.lblMoney_po_compen);
            this.groupBox12.Controls.Add(this.lblPo_compen_name);
            this.groupBox12.Controls.Add(this.lblDate_po_compen);
            this.groupBox12.Controls.Add(this.lblBudget_compen);
            this.groupBox12.Controls.Add(this.label65);
            this.groupBox12.Controls.Add(this.label66);
            this.groupBox12.Controls.Add(this.label67);
            this.groupBox12.Controls.Add(this.label70);
            this.groupBox12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.groupBox12.Location = new Point(7, 1);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(0x228, 0x12a);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "เลือกข้อมูลชุดเบิก";
            this.label62.AutoSize = true;
            this.label62.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label62.Location = new Point(0x35, 0x70);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(0x41, 13);
            this.label62.TabIndex = 0x30;
            this.label62.Text = "รหัสกิจกรรม";
            this.lblProject_act_id.BackColor = Color.LemonChiffon;
            this.lblProject_act_id.BorderStyle = BorderStyle.Fixed3D;
            this.lblProject_act_id.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblProject_act_id.Location = new Point(0x7c, 0x6b);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new System.Drawing.Size(0xb7, 0x17);
            this.lblProject_act_id.TabIndex = 0x2f;
            this.lblProject_act_id.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProject_act_name.BackColor = Color.LemonChiffon;
            this.lblProject_act_name.BorderStyle = BorderStyle.Fixed3D;
            this.lblProject_act_name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblProject_act_name.Location = new Point(0x7c, 0x84);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new System.Drawing.Size(0x157, 0x26);
            this.lblProject_act_name.TabIndex = 0x2e;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label4.Location = new Point(0x3b, 0x85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x3b, 13);
            this.label4.TabIndex = 0x2d;
            this.label4.Text = "ชื่อกิจกรรม";
            this.lblPoIdDept.BackColor = Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblPoIdDept.Location = new Point(0x7c, 0x10);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new System.Drawing.Size(0xc9, 0x16);
            this.lblPoIdDept.TabIndex = 0x1a;
            this.lblPoIdDept.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label1.Location = new Point(0x33, 0x2a);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x43, 13);
            this.label1.TabIndex = 0x19;
            this.label1.Text = "รหัสโครงการ";
            this.lblProject_Id.BackColor = Color.LemonChiffon;
            this.lblProject_Id.BorderStyle = BorderStyle.Fixed3D;
            this.lblProject_Id.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblProject_Id.Location = new Point(0x7c, 40);
            this.lblProject_Id.Name = "lblProject_Id";
            this.lblProject_Id.Size = new System.Drawing.Size(0xc9, 0x16);
            this.lblProject_Id.TabIndex = 0x18;
            this.lblProject_Id.TextAlign = ContentAlignment.MiddleLeft;
            this.label125.AutoSize = true;
            this.label125.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label125.Location = new Point(7, 0x113);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(0x6f, 13);
            this.label125.TabIndex = 0x17;
            this.label125.Text = "จำนวนเงินที่กรอกแล้ว";
            this.lbltotal_money_compen.BackColor = Color.LemonChiffon;
            this.lbltotal_money_compen.BorderStyle = BorderStyle.Fixed3D;
            this.lbltotal_money_compen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lbltotal_money_compen.ForeColor = Color.Red;
            this.lbltotal_money_compen.Location = new Point(0x7c, 270);
            this.lbltotal_money_compen.Name = "lbltotal_money_compen";
            this.lbltotal_money_compen.Size = new System.Drawing.Size(0xe5, 0x17);
            this.lbltotal_money_compen.TabIndex = 0x16;
            this.lbltotal_money_compen.TextAlign = ContentAlignment.MiddleLeft;
            this.lblbudget_id_com.BackColor = Color.LemonChiffon;
            this.lblbudget_id_com.BorderStyle = BorderStyle.Fixed3D;
            this.lblbudget_id_com.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblbudget_id_com.Location = new Point(0x147, 0x27);
            this.lblbudget_id_com.Name = "lblbudget_id_com";
            this.lblbudget_id_com.Size = new System.Drawing.Size(0x1a, 0x16);
            this.lblbudget_id_com.TabIndex = 0x10;
            this.lblbudget_id_com.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPanel_other_po.Cursor = Cursors.Hand;
            this.btnPanel_other_po.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnPanel_other_po.Location = new Point(0x146, 15);
            this.btnPanel_other_po.Name = "btnPanel_other_po";
            this.btnPanel_other_po.Size = new System.Drawing.Size(0x1c, 0x18);
            this.btnPanel_other_po.TabIndex = 1;
            this.btnPanel_other_po.Text = "...";
            this.btnPanel_other_po.UseVisualStyleBackColor = true;
            this.btnPanel_other_po.Click += new EventHandler(this.btnPanel_other_po_Click);
            this.lblProject_compen.BackColor = Color.LemonChiffon;
            this.lblProject_compen.BorderStyle = BorderStyle.Fixed3D;
            this.lblProject_compen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblProject_compen.Location = new Point(0x7c, 0x40);
            this.lblProject_compen.Name = "lblProject_compen";
            this.lblProject_compen.Size = new System.Drawing.Size(0x1a2, 0x29);
            this.lblProject_compen.TabIndex = 14;
            this.label59.AutoSize = true;
            this.label59.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label59.Location = new Point(0x30, 0xb2);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(70, 13);
            this.label59.TabIndex = 13;
            this.label59.Text = "หมวดรายจ่าย";
            this.label60.AutoSize = true;
            this.label60.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label60.Location = new Point(0x3b, 0x10);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(0x3b, 13);
            this.label60.TabIndex = 11;
            this.label60.Text = "รหัสชุดเบิก";
            this.lblMoney_po_compen.BackColor = Color.LemonChiffon;
            this.lblMoney_po_compen.BorderStyle = BorderStyle.Fixed3D;
            this.lblMoney_po_compen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblMoney_po_compen.Location = new Point(0x7c, 0xde);
            this.lblMoney_po_compen.Name = "lblMoney_po_compen";
            this.lblMoney_po_compen.Size = new System.Drawing.Size(0xe5, 0x17);
            this.lblMoney_po_compen.TabIndex = 9;
            this.lblMoney_po_compen.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPo_compen_name.BackColor = Color.LemonChiffon;
            this.lblPo_compen_name.BorderStyle = BorderStyle.Fixed3D;
            this.lblPo_compen_name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblPo_compen_name.Location = new Point(0x7c, 0xc5);
            this.lblPo_compen_name.Name = "lblPo_compen_name";
            this.lblPo_compen_name.Size = new System.Drawing.Size(0xe5, 0x18);
            this.lblPo_compen_name.TabIndex = 8;
            this.lblPo_compen_name.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDate_po_compen.BackColor = Color.LemonChiffon;
            this.lblDate_po_compen.BorderStyle = BorderStyle.Fixed3D;
            this.lblDate_po_compen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblDate_po_compen.Location = new Point(0x7c, 0xf6);
            this.lblDate_po_compen.Name = "lblDate_po_compen";
            this.lblDate_po_compen.Size = new System.Drawing.Size(0xe5, 0x17);
            this.lblDate_po_compen.TabIndex = 7;
            this.lblDate_po_compen.TextAlign = ContentAlignment.MiddleLeft;
            this.lblBudget_compen.BackColor = Color.LemonChiffon;
            this.lblBudget_compen.BorderStyle = BorderStyle.Fixed3D;
            this.lblBudget_compen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblBudget_compen.Location = new Point(0x7c, 0xac);
            this.lblBudget_compen.Name = "lblBudget_compen";
            this.lblBudget_compen.Size = new System.Drawing.Size(0xe5, 0x18);
            this.lblBudget_compen.TabIndex = 5;
            this.lblBudget_compen.TextAlign = ContentAlignment.MiddleLeft;
            this.label65.AutoSize = true;
            this.label65.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label65.Location = new Point(60, 0xe3);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(0x3a, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "จำนวนเงิน";
            this.label66.AutoSize = true;
            this.label66.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label66.Location = new Point(0x25, 0xcb);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(0x51, 13);
            this.label66.TabIndex = 3;
            this.label66.Text = "ประเภทการเบิก";
            this.label67.AutoSize = true;
            this.label67.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label67.Location = new Point(0x27, 0xfb);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(0x4f, 13);
            this.label67.TabIndex = 2;
            this.label67.Text = "วันที่ออกใบเบิก";
            this.label70.AutoSize = true;
            this.label70.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label70.Location = new Point(0x39, 0x41);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(0x3d, 13);
            this.label70.TabIndex = 0;
            this.label70.Text = "ชื่อโครงการ";
            this.groupBox10.BackColor = Color.Transparent;
            this.groupBox10.Controls.Add(this.btnCancle);
            this.groupBox10.Controls.Add(this.txtMoney_per_hour);
            this.groupBox10.Controls.Add(this.lblSubPartiesName);
            this.groupBox10.Controls.Add(this.lblSubPartiesID);
            this.groupBox10.Controls.Add(this.btnAddSubParties);
            this.groupBox10.Controls.Add(this.label3);
            this.groupBox10.Controls.Add(this.btnPanel_parties1);
            this.groupBox10.Controls.Add(this.btnDelete);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.label53);
            this.groupBox10.Controls.Add(this.label54);
            this.groupBox10.Controls.Add(this.btnEdit);
            this.groupBox10.Controls.Add(this.btnSave);
            this.groupBox10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.groupBox10.Location = new Point(0x235, 1);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(0x19f, 0x12a);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "เพิ่มข้อมูลค่าตอบแทน";
            this.btnCancle.Cursor = Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnCancle.Image = (Image) manager.GetObject("btnCancle.Image");
            this.btnCancle.Location = new Point(0x144, 0xa2);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(0x4b, 0x1b);
            this.btnCancle.TabIndex = 11;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            this.txtMoney_per_hour.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.txtMoney_per_hour.Location = new Point(0x79, 110);
            this.txtMoney_per_hour.Name = "txtMoney_per_hour";
            this.txtMoney_per_hour.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtMoney_per_hour.TabIndex = 7;
            this.lblSubPartiesName.BackColor = Color.LemonChiffon;
            this.lblSubPartiesName.BorderStyle = BorderStyle.Fixed3D;
            this.lblSubPartiesName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblSubPartiesName.Location = new Point(0x79, 0x31);
            this.lblSubPartiesName.Name = "lblSubPartiesName";
            this.lblSubPartiesName.Size = new System.Drawing.Size(0xe5, 0x17);
            this.lblSubPartiesName.TabIndex = 0x1b;
            this.lblSubPartiesName.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSubPartiesID.BackColor = Color.LemonChiffon;
            this.lblSubPartiesID.BorderStyle = BorderStyle.Fixed3D;
            this.lblSubPartiesID.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblSubPartiesID.Location = new Point(0x79, 0x18);
            this.lblSubPartiesID.Name = "lblSubPartiesID";
            this.lblSubPartiesID.Size = new System.Drawing.Size(0xc9, 0x16);
            this.lblSubPartiesID.TabIndex = 0x1b;
            this.lblSubPartiesID.TextAlign = ContentAlignment.MiddleLeft;
            this.btnAddSubParties.Cursor = Cursors.Hand;
            this.btnAddSubParties.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnAddSubParties.Image = (Image) manager.GetObject("btnAddSubParties.Image");
            this.btnAddSubParties.Location = new Point(0xf6, 0x4c);
            this.btnAddSubParties.Name = "btnAddSubParties";
            this.btnAddSubParties.Size = new System.Drawing.Size(0x68, 0x1a);
            this.btnAddSubParties.TabIndex = 4;
            this.btnAddSubParties.Text = "คลิกที่นี่";
            this.btnAddSubParties.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAddSubParties.UseVisualStyleBackColor = true;
            this.btnAddSubParties.Click += new EventHandler(this.btnAddSubParties_Click);
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(0x76, 0x54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x7a, 13);
            this.label3.TabIndex = 0x19;
            this.label3.Text = "ถ้าไม่มีข้อมูลผู้รับเงินย่อย";
            this.btnPanel_parties1.Cursor = Cursors.Hand;
            this.btnPanel_parties1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnPanel_parties1.Location = new Point(0x143, 0x16);
            this.btnPanel_parties1.Name = "btnPanel_parties1";
            this.btnPanel_parties1.Size = new System.Drawing.Size(0x1c, 0x19);
            this.btnPanel_parties1.TabIndex = 3;
            this.btnPanel_parties1.Text = "...";
            this.btnPanel_parties1.UseVisualStyleBackColor = true;
            this.btnPanel_parties1.Click += new EventHandler(this.btnPanel_parties1_Click);
            this.btnDelete.Cursor = Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnDelete.Image = (Image) manager.GetObject("btnDelete.Image");
            this.btnDelete.Location = new Point(0xf5, 0xa2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(0x4b, 0x1b);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.label47.AutoSize = true;
            this.label47.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label47.Location = new Point(0x39, 0x73);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(0x3a, 13);
            this.label47.TabIndex = 0x38;
            this.label47.Text = "จำนวนเงิน";
            this.label53.AutoSize = true;
            this.label53.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label53.Location = new Point(0x1f, 0x1d);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(0x54, 13);
            this.label53.TabIndex = 30;
            this.label53.Text = "รหัสผู้รับเงินย่อย";
            this.label54.AutoSize = true;
            this.label54.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label54.Location = new Point(0x25, 0x36);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(0x4e, 13);
            this.label54.TabIndex = 0x15;
            this.label54.Text = "ชื่อผู้รับเงินย่อย";
            this.btnEdit.Cursor = Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnEdit.Image = (Image) manager.GetObject("btnEdit.Image");
            this.btnEdit.Location = new Point(0x7f, 0xa2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(0x71, 0x1b);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnSave.Image = (Image) manager.GetObject("btnSave.Image");
            this.btnSave.Location = new Point(0x2e, 0xa2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(0x4b, 0x1a);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.groupBox11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox11.BackColor = Color.Transparent;
            this.groupBox11.Controls.Add(this.dgMain);
            this.groupBox11.Location = new Point(7, 0x131);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(0x3cd, 0xf5);
            this.groupBox11.TabIndex = 13;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "รายละเอียดข้อมูลชุดเบิกหมวดรายจ่ายอื่น";
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new Point(10, 0x13);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(0x3b8, 220);
            this.dgMain.TabIndex = 13;
            this.dgMain.CellClick += new DataGridViewCellEventHandler(this.dgMain_CellClick);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image) manager.GetObject("btnClose.Image");
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(880, 0x22c);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 0x25);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.panelPo_compen.Anchor = AnchorStyles.Top;
            this.panelPo_compen.BackColor = SystemColors.Control;
            this.panelPo_compen.BorderStyle = BorderStyle.FixedSingle;
            this.panelPo_compen.Controls.Add(this.cboYear);
            this.panelPo_compen.Controls.Add(this.label2);
            this.panelPo_compen.Controls.Add(this.btnSearch_compen_po);
            this.panelPo_compen.Controls.Add(this.label56);
            this.panelPo_compen.Controls.Add(this.txtKeyword);
            this.panelPo_compen.Controls.Add(this.label57);
            this.panelPo_compen.Controls.Add(this.btnClose_pn_compen_po);
            this.panelPo_compen.Controls.Add(this.dgPo_compen);
            this.panelPo_compen.Location = new Point(0x3da, 12);
            this.panelPo_compen.Name = "panelPo_compen";
            this.panelPo_compen.Size = new System.Drawing.Size(0x1e8, 290);
            this.panelPo_compen.TabIndex = 0x68;
            this.panelPo_compen.Visible = false;
            this.cboYear.Location = new Point(0x47, 0x19);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(0x43, 0x19);
            this.cboYear.TabIndex = 0x2b;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(5, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x41, 13);
            this.label2.TabIndex = 0x2a;
            this.label2.Text = "ปีงบประมาณ";
            this.btnSearch_compen_po.Cursor = Cursors.Hand;
            this.btnSearch_compen_po.Image = (Image) manager.GetObject("btnSearch_compen_po.Image");
            this.btnSearch_compen_po.Location = new Point(360, 0x1a);
            this.btnSearch_compen_po.Name = "btnSearch_compen_po";
            this.btnSearch_compen_po.Size = new System.Drawing.Size(60, 0x17);
            this.btnSearch_compen_po.TabIndex = 8;
            this.btnSearch_compen_po.Text = "ค้นหา";
            this.btnSearch_compen_po.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearch_compen_po.UseVisualStyleBackColor = true;
            this.btnSearch_compen_po.Click += new EventHandler(this.btnSearch_compen_po_Click);
            this.label56.AutoSize = true;
            this.label56.BackColor = Color.Transparent;
            this.label56.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label56.ForeColor = Color.Black;
            this.label56.Location = new Point(140, 30);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(0x69, 13);
            this.label56.TabIndex = 15;
            this.label56.Text = "รหัสชุดเบิกหน่วยงาน";
            this.txtKeyword.BorderStyle = BorderStyle.FixedSingle;
            this.txtKeyword.Location = new Point(0xf9, 0x1b);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(0x6a, 20);
            this.txtKeyword.TabIndex = 7;
            this.label57.AutoSize = true;
            this.label57.BackColor = Color.Transparent;
            this.label57.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label57.ForeColor = Color.Black;
            this.label57.Location = new Point(6, 8);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(0x5c, 0x10);
            this.label57.TabIndex = 4;
            this.label57.Text = "เลือกรหัสชุดเบิก";
            this.btnClose_pn_compen_po.Cursor = Cursors.Hand;
            this.btnClose_pn_compen_po.Image = (Image) manager.GetObject("btnClose_pn_compen_po.Image");
            this.btnClose_pn_compen_po.Location = new Point(0x1ad, 0x105);
            this.btnClose_pn_compen_po.Name = "btnClose_pn_compen_po";
            this.btnClose_pn_compen_po.Size = new System.Drawing.Size(0x36, 0x17);
            this.btnClose_pn_compen_po.TabIndex = 3;
            this.btnClose_pn_compen_po.Text = "ปิด";
            this.btnClose_pn_compen_po.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose_pn_compen_po.UseVisualStyleBackColor = true;
            this.btnClose_pn_compen_po.Click += new EventHandler(this.btnClose_pn_compen_po_Click);
            this.dgPo_compen.AllowUserToAddRows = false;
            this.dgPo_compen.AllowUserToDeleteRows = false;
            this.dgPo_compen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPo_compen.Location = new Point(4, 0x33);
            this.dgPo_compen.Name = "dgPo_compen";
            this.dgPo_compen.ReadOnly = true;
            style1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style1.BackColor = SystemColors.Control;
            style1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            style1.ForeColor = SystemColors.WindowText;
            style1.SelectionBackColor = SystemColors.Highlight;
            style1.SelectionForeColor = SystemColors.HighlightText;
            style1.WrapMode = DataGridViewTriState.True;
            this.dgPo_compen.RowHeadersDefaultCellStyle = style1;
            this.dgPo_compen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPo_compen.Size = new System.Drawing.Size(0x1df, 210);
            this.dgPo_compen.TabIndex = 9;
            this.dgPo_compen.CellDoubleClick += new DataGridViewCellEventHandler(this.dgPo_compen_CellDoubleClick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            base.ClientSize = new System.Drawing.Size(0x3eb, 0x251);
            base.Controls.Add(this.panelPo_compen);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.groupBox11);
            base.Controls.Add(this.groupBox10);
            base.Controls.Add(this.groupBox12);
            base.Name = "frm_pay_other";
            this.Text = "หน้าจอจัดการรายละเอียดชุดเบิกหมวดรายจ่ายอื่น";
            base.Load += new EventHandler(this.frm_pay_other_Load);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            ((ISupportInitialize) this.dgMain).EndInit();
            this.panelPo_compen.ResumeLayout(false);
            this.panelPo_compen.PerformLayout();
            ((ISupportInitialize) this.dgPo_compen).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs the given SQL text as a non-query on the supplied connection, with no parameters
        /// and no transaction.
        /// </summary>
        private void manage_data(string sql, SqlConnection conn)
        {
            new SqlCommand(sql, conn).ExecuteNonQuery();
        }

        /// <summary>
        /// Opens the set picker and fills it with sets for this login, limited to the listed
        /// expense types and status codes and to the year chosen in cboYear.
        /// </summary>
        private void show_panel_po()
        {
            this.dtPanel_po.Clear();
            this.panelPo_compen.Location = new Point(0x90, 0x35);
            this.panelPo_compen.Visible = true;
            this.txtKeyword.Focus();
            this.sb.Remove(0, this.sb.Length);
            this.sb.Append("SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            this.sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            this.sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            this.sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            this.sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            this.sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            this.sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            this.sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            this.sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            this.sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND po_main.type_po_id IN('02', '04', '05', '06','14','17')");
            this.sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            // Project ids are matched by prefix: if GetYearValue gives 2020, only project ids
            // beginning with "2020" are listed.
            this.sb.Append(" AND (tb_account_project.project_id) LIKE @year + '%'");
            if (this.txtKeyword.Text != "")
            {
                // Adds a substring match on the set id. The @keyword parameter is added below
                // under the same condition, so the two checks must stay in step.
                this.sb.Append(" AND (po_main.po_id_dept) LIKE '%' + @keyword + '%'");
            }
            SqlCommand command = new SqlCommand(this.sb.ToString(), this.conn.dbcon);
            command.Parameters.AddWithValue("@citizen_id", this.id_login ?? "");
            command.Parameters.AddWithValue("@year", Convert.ToString(this.cboYear.GetYearValue) ?? "");
            if (this.txtKeyword.Text != "")
            {
                command.Parameters.AddWithValue("@keyword", this.txtKeyword.Text);
            }
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                DataRow row1 = this.dtPanel_po.NewRow();
                row1[0] = reader["po_id_dept"];
                row1[1] = reader["type_po_detail"];
                row1[2] = reader["budget_sname"];
                row1[3] = reader["project_name"];
                row1[4] = reader["expenditure_name"];
                // The amount is preformatted as text, e.g. 8000 as "8,000.00", because every
                // picker column is a string.
                double num = Convert.ToDouble(reader["money_po"]);
                row1[5] = num.ToString("#,##0.00");
                row1[6] = reader["po_date"];
                row1[7] = reader["ref_budget"];
                row1[8] = reader["project_id"];
                row1[9] = reader["project_activities_id"];
                row1[10] = reader["project_activities_name"];
                this.dtPanel_po.Rows.Add(row1);
            }
            this.dgPo_compen.DataSource = this.dtPanel_po;
            // The reader is closed before returning, because the shared connection allows only one
            // open reader and later commands would otherwise fail.
            reader.Close();
            // The shared grid style is applied first, and the per-column tweaks after it depend on
            // the column order of dtPanel_po.
            new MyClass.MyStyle().SetDataGridView(this.dgPo_compen);
            this.dgPo_compen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo_compen.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgPo_compen.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo_compen.Columns[7].Visible = false;
            this.dgPo_compen.Columns[0].Frozen = true;
        }

        /// <summary>
        /// Lists the compensation rows of the loaded set, matched by set id and project id only,
        /// and recomputes the total that Save and Edit check against.
        /// </summary>
        private void showCompan()
        {
            this.dtCompen.Clear();
            double num = 0.0;
            this.sb.Remove(0, this.sb.Length);
            this.sb.Append("SELECT compensation.po_id_dept, compensation.parties_id, tb_sub_parties.sub_parties_name, compensation.unit_hour,");
            this.sb.Append(" compensation.rate_per_hour, compensation.total_unit, compensation.last_date, compensation.last_time,");
            this.sb.Append(" compensation.user_update, compensation.id");
            this.sb.Append(" FROM compensation LEFT OUTER JOIN tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id");
            this.sb.Append(" WHERE compensation.po_id_dept = @po_id_dept");
            this.sb.Append(" AND compensation.ref_project_id = @ref_project_id");
            this.sb.Append(" ORDER BY compensation.id ASC");
            SqlCommand command = new SqlCommand(this.sb.ToString(), this.conn.dbcon);
            command.Parameters.AddWithValue("@po_id_dept", this.lblPoIdDept.Text);
            command.Parameters.AddWithValue("@ref_project_id", this.lblProject_Id.Text);
            SqlDataReader reader = command.ExecuteReader();
            // Running number shown in column 0, starting at 1 in id order.
            int num2 = 1;
            while (reader.Read())
            {
                DataRow row1 = this.dtCompen.NewRow();
                row1[0] = num2.ToString();
                row1[1] = reader["po_id_dept"].ToString();
                row1[2] = reader["parties_id"].ToString();
                row1[3] = reader["sub_parties_name"].ToString();
                row1[4] = reader["rate_per_hour"].ToString();
                double num6 = Convert.ToDouble(reader["total_unit"]);
                row1[5] = num6.ToString("#,##0.00");
                row1[6] = reader["last_date"].ToString();
                row1[7] = reader["last_time"].ToString();
                row1[8] = reader["user_update"].ToString();
                row1[9] = reader["id"].ToString();
                this.dtCompen.Rows.Add(row1);
                // Sums the parsed amounts. Example: rows of 1,000 and 2,500.5 give a label of
                // "3,500.50".
                num += num6;
                num2++;
            }
            // Both branches give "0.00" when the sum is zero, including when the set has no rows.
            if (num != 0.0)
            {
                this.lbltotal_money_compen.Text = num.ToString("#,##0.00");
            }
            else
            {
                this.lbltotal_money_compen.Text = "0.00";
            }
            reader.Close();
            // Binding happens after the reader closes. With an empty result the grid still gets
            // its columns, so the index-based styling below does not fail.
            this.dgMain.DataSource = this.dtCompen;
            MyClass.MyStyle style1 = new MyClass.MyStyle();
            style1.SetDataGridView(this.dgMain);
            this.dgMain.Columns[0].Width = 60;
            this.dgMain.Columns[3].Width = 150;
            this.dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The id column stays in the table for dgMain_CellClick but is hidden from view; the
            // number and set-id columns stay fixed while scrolling.
            this.dgMain.Columns["ID"].Visible = false;
            this.dgMain.Columns[0].Frozen = true;
            this.dgMain.Columns[1].Frozen = true;
        }

        private void ShowBoxData(string ID)
        {
            // Opens the lookup dialog with the "Person2" key. getPage is subscribed before
            // ShowDialog so the selection reaches the labels, and focus then moves to the amount
            // box.
            BoxData1 data1 = new BoxData1(ID);
            data1.DataUpdate += new BoxData1.DataLoad(this.getPage);
            data1.ShowDialog();
            this.txtMoney_per_hour.Focus();
        }
    }
}
