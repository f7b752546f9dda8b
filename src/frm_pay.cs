/*
 * Runs a Windows Forms screen that records compensation lines (sub-party, quantity, rate and
 * total) against a selected disbursement set and keeps the running total within the set's
 * requested amount. A disbursement set arrives either from the constructor arguments, loaded in
 * frm_pay_Load, or from the search panel, where show_panel_po lists sets and a double-click or
 * Enter passes the chosen row to current_dg_po. current_dg_po fills the header labels and calls
 * showCompan, which lists the set's compensation rows and sums their totals into
 * lbltotal_money_compen. Clicking a listed row loads it through dgCompen_CellClick and sets IdDel
 * and MoneyEdit; the save, edit and delete handlers read those fields, run inside a transaction on
 * the shared connection, then refresh with showCompan and reset with ClearData. Every query shares
 * one StringBuilder and the connection that frm_pay_Load opens, so no query may run before the
 * form has loaded.
 */
namespace finance_project
{
    using MyClass;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Form holding the compensation entry screen; most of its state lives in label and textbox
    /// text, which the SQL handlers read back as parameters.
    /// </summary>
    public class frm_pay : Form
    {
        private Button btnAddSubParties;
        private Button btnCancle;
        private Button btnClose;
        private Button btnClose_pn_compen_po;
        private Button btnDelete;
        private Button btnEdit;
        private Button btnPanel_compen_po;
        private Button btnPanel_parties1;
        private Button btnSave;
        private Button btnSearch_compen_po;
        private YearControl cboYear;
        private UnitPayControl cboUnit;
        private IContainer components = null;
        private DataGridView dgMain;
        private DataGridView dgPo_compen;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label47;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label59;
        private Label label60;
        private Label label62;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label70;
        private Label label125;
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
        private Panel panelPo_compen;
        private TextBox txtCompen_hour;
        private TextBox txtKeyword;
        private TextBox txtMoney_per_hour;
        /// <summary>
        /// Login name passed in by the caller; it is given to the sub-party form and written as
        /// user_update when a row is edited.
        /// </summary>
        private string user_login;
        private string depart_id;
        /// <summary>
        /// Disbursement set and project to preload on load; empty strings skip the preload and
        /// leave the user to pick a set from the search panel.
        /// </summary>
        private string gPoIdDept;
        private string gProjectId;
        /// <summary>
        /// Login identifier used to filter sets by tb_account_project.citizen_id and written as
        /// user_update on insert.
        /// </summary>
        private string id_login;
        /// <summary>
        /// Id of the compensation row picked in dgMain; edit and delete use it in their WHERE
        /// clause, and it is reset to "" after each successful change and in ClearData.
        /// </summary>
        private string IdDel;
        private string ProjectActId;
        private string gProjectActId;
        /// <summary>
        /// Total of the row being edited as read from the database; the edit check subtracts it
        /// from the running total so the old value is not counted twice.
        /// </summary>
        private double MoneyEdit;
        /// <summary>
        /// Transaction reused by insert, update and delete; each handler begins a new one on
        /// conn.dbcon and commits or rolls it back before returning.
        /// </summary>
        private SqlTransaction tr;
        private db_connect conn = new db_connect();
        /// <summary>
        /// Rows for the search panel grid; the column order fixed in createDatatable_Po1 is what
        /// the index-based reads in show_panel_po and the grid handlers rely on.
        /// </summary>
        private DataTable dtPanel_po = new DataTable();
        /// <summary>
        /// Rows for the main compensation grid, rebuilt by showCompan on each refresh.
        /// </summary>
        private DataTable dtCompen = new DataTable();
        /// <summary>
        /// Shared query buffer; every method that builds SQL first empties it with Remove(0,
        /// Length), so a query never carries text left over from an earlier one.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Stores the caller's context and builds both DataTable schemas before the form loads,
        /// because show_panel_po and showCompan add rows by column index and need the columns to
        /// exist already.
        /// </summary>
        public frm_pay(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string sIdLogin,string sProjectActId)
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

        private void manage_data(string sql, SqlConnection conn)
        {
            new SqlCommand(sql, conn).ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts a new compensation row for the selected set after checking required fields, the
        /// amount limit and a confirmation prompt.
        /// </summary>
        private void btnAdd_compen_Click(object sender, EventArgs e)
        {
	    // Requires a selected set, a chosen sub-party, a quantity and a rate; the set id and
	    // sub-party id are labels filled by code, not typed by the user.
	    if (((this.lblPoIdDept.Text == "") || (this.lblSubPartiesID.Text == "")) || ((this.txtCompen_hour.Text == "") || (this.txtMoney_per_hour.Text == "")))
	    {
			MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	    }
	    else
	    {
		// Line total is quantity times rate, for example 10 × 300 = 3000.
		double num = Convert.ToDouble(this.txtCompen_hour.Text) * Convert.ToDouble(this.txtMoney_per_hour.Text);
		// Rejects the line when it would push the total over the set's requested amount; both
		// labels hold "#,##0.00" formatted text and are parsed back here, e.g. 3000 + 2,500.00 =
		// 5500 > 5,000.00, so the line is refused.
		if ((num+ Convert.ToDouble(this.lbltotal_money_compen.Text)) > Convert.ToDouble(this.lblMoney_po_compen.Text))
		{
			MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		else
		{
			if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				SqlCommand command;
				int num2;
				// The transaction is opened on conn.dbcon, so the connection must already be open,
				// which frm_pay_Load ensures.
				this.tr = this.conn.dbcon.BeginTransaction();
		    		try
		    		{
			    		// Date and time are stored as short strings in the current culture's
			    		// format, not as date values.
			    		string str = DateTime.Now.ToShortDateString();
			    		string str2 = DateTime.Now.ToShortTimeString();
			    		this.sb.Remove(0, this.sb.Length);
			    		this.sb.Append("INSERT INTO compensation(po_mid, po_id_dept, ref_project_id, ref_budget_id, parties_id, unit_hour");
			    		this.sb.Append(", rate_per_hour, total_unit, last_date, last_time, user_update, type_unit,project_activities_id)");
			    		// po_mid is always written as an empty string literal; all other values go
			    		// in as parameters.
			    		this.sb.Append(" VALUES('', @po_id_dept, @ref_project_id, @ref_budget_id");
			    		this.sb.Append(", @parties_id, @unit_hour, @rate_per_hour");
			    		this.sb.Append(", @total_unit, @last_date, @last_time, @user_update");
			    		this.sb.Append(" , @type_unit, @project_activities_id)");
			    		command = new SqlCommand();
			    		command.CommandText = this.sb.ToString();
			    		command.CommandType = CommandType.Text;
			    		command.Connection = this.conn.dbcon;
			    		command.Transaction = this.tr;
			    		command.Parameters.AddWithValue("@po_id_dept", this.lblPoIdDept.Text);
			    		command.Parameters.AddWithValue("@ref_project_id", this.lblProject_Id.Text);
			    		command.Parameters.AddWithValue("@ref_budget_id", this.lblbudget_id_com.Text);
			    		command.Parameters.AddWithValue("@parties_id", this.lblSubPartiesID.Text);
			    		command.Parameters.AddWithValue("@unit_hour", this.txtCompen_hour.Text);
			    		command.Parameters.AddWithValue("@rate_per_hour", this.txtMoney_per_hour.Text);
			    		command.Parameters.AddWithValue("@total_unit", num.ToString());
			    		command.Parameters.AddWithValue("@last_date", str);
			    		command.Parameters.AddWithValue("@last_time", str2);
			    		command.Parameters.AddWithValue("@user_update", this.id_login ?? "");
			    		command.Parameters.AddWithValue("@type_unit", this.cboUnit.GetUnitValue ?? "");
			    		command.Parameters.AddWithValue("@project_activities_id", this.lblProject_act_id.Text);
			    		// Zero affected rows counts as failure and rolls back; any exception also
			    		// rolls back, so the insert is never left half-done.
			    		num2 = command.ExecuteNonQuery();
			    		if (num2 == 0)
			    		{
				    			this.tr.Rollback();
				    			MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			    		}
			    		else
			    		{
				    			this.tr.Commit();
					    		MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					    		// showCompan runs before ClearData so the grid and the running
					    		// total already include the new row when the next check is made.
					    		this.showCompan();
					    		this.ClearData();
					}
					return;
		    		}
		    		catch (Exception exception)
		    		{
		   			this.tr.Rollback();
		    			MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + exception.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		    			return;
		    		}
		    	}
		}
	    }
        }

        /// <summary>
        /// Opens the sub-party registration form modally; after it closes, the person still has to
        /// be chosen through the lookup button, which calls ShowBoxData.
        /// </summary>
        private void btnAddSubParties_Click(object sender, EventArgs e)
        {
            frm_sub_partiesNew partiesnew = new frm_sub_partiesNew(this.user_login);
            partiesnew.ShowDialog();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.ClearData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Hides the set search panel and re-enables the two lookup buttons.
        /// </summary>
        private void btnClose_pn_compen_po_Click(object sender, EventArgs e)
        {
            this.panelPo_compen.Visible = false;
            this.btnPanel_parties1.Enabled = true;
            this.btnPanel_compen_po.Enabled = true;
        }

        /// <summary>
        /// Deletes the compensation row whose id is in IdDel; the delete button is enabled only
        /// after dgCompen_CellClick has set that id.
        /// </summary>
        private void btnDelete_compen_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.tr = this.conn.dbcon.BeginTransaction();
                try
                {
                    this.sb.Remove(0, this.sb.Length);
                    this.sb.Append("DELETE FROM compensation WHERE id = @id");
                    SqlCommand command = new SqlCommand();
                    command.CommandText = this.sb.ToString();
                    command.CommandType = CommandType.Text;
                    command.Connection = this.conn.dbcon;
                    command.Transaction = this.tr;
                    command.Parameters.AddWithValue("@id", this.IdDel ?? "");
                    // A count of zero, such as when IdDel is empty and matches nothing, rolls back
                    // and reports failure instead of committing.
                    int num = command.ExecuteNonQuery();
                    if (num == 0)
                    {
                        this.tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        this.tr.Commit();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // IdDel is cleared before the refresh so a later delete cannot reuse the
                        // removed id.
                        this.IdDel = "";
                        this.showCompan();
                        this.ClearData();
                    }
                    return;
                }
                catch (Exception exception)
                {
                    this.tr.Rollback();
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + exception.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
        }

        /// <summary>
        /// Updates the row in IdDel with the form's current sub-party, quantity, rate and unit,
        /// using the same required-field checks as insert.
        /// </summary>
        private void btnEdit_compen_Click(object sender, EventArgs e)
        {
            if (((this.lblPoIdDept.Text == "") || (this.lblSubPartiesID.Text == "")) || ((this.txtCompen_hour.Text == "") || (this.txtMoney_per_hour.Text == "")))
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                double num = Convert.ToDouble(this.txtCompen_hour.Text) * Convert.ToDouble(this.txtMoney_per_hour.Text);
                // Swaps the row's old total for the new one before comparing, e.g. 5,000.00 − 1000
                // (MoneyEdit) + 3 × 500 = 5500, which passes only if the requested amount is at
                // least 5500.
                if ((((Convert.ToDouble(this.lbltotal_money_compen.Text) - this.MoneyEdit) + num) > Convert.ToDouble(this.lblMoney_po_compen.Text)))
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (MessageBox.Show("ต้องการแก้ไขข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.tr = this.conn.dbcon.BeginTransaction();
                    try
                    {
                        string str = DateTime.Now.ToShortDateString();
                        string str2 = DateTime.Now.ToShortTimeString();
                        this.sb.Remove(0, this.sb.Length);
                        this.sb.Append("UPDATE compensation SET parties_id = @parties_id, unit_hour = @unit_hour");
                        this.sb.Append(", rate_per_hour = @rate_per_hour, total_unit = @total_unit");
                        this.sb.Append(", last_date = @last_date, last_time = @last_time, user_update = @user_update");
                        
                        this.sb.Append(", type_unit = @type_unit" );
                        // Only the selected row is changed, and its set, project and activity
                        // columns are left as they were.
                        this.sb.Append(" WHERE id = @id");
                        SqlCommand command = new SqlCommand();
                        command.CommandText = this.sb.ToString();
                        command.CommandType = CommandType.Text;
                        command.Connection = this.conn.dbcon;
                        command.Transaction = this.tr;
                        command.Parameters.AddWithValue("@parties_id", this.lblSubPartiesID.Text);
                        command.Parameters.AddWithValue("@unit_hour", this.txtCompen_hour.Text);
                        command.Parameters.AddWithValue("@rate_per_hour", this.txtMoney_per_hour.Text);
                        command.Parameters.AddWithValue("@total_unit", num.ToString());
                        command.Parameters.AddWithValue("@last_date", str);
                        command.Parameters.AddWithValue("@last_time", str2);
                        command.Parameters.AddWithValue("@user_update", this.user_login ?? "");
                        command.Parameters.AddWithValue("@type_unit", this.cboUnit.GetUnitValue ?? "");
                        command.Parameters.AddWithValue("@id", this.IdDel ?? "");
                        if (command.ExecuteNonQuery() == 0)
                        {
                            this.tr.Rollback();
                            MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            this.tr.Commit();
                            MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.IdDel = "";
                            // MoneyEdit returns to zero so a later check does not subtract an old
                            // row's total.
                            this.MoneyEdit = 0.0;
                            this.showCompan();
                            this.ClearData();
                        }
                    }
                    catch (Exception exception)
                    {
                        this.tr.Rollback();
                        MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้ เนื่องจาก " + exception.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// The lookup button and the search button both rebuild the search panel's list with the
        /// current year and keyword.
        /// </summary>
        private void btnPanel_compen_po_Click(object sender, EventArgs e)
        {
            this.show_panel_po();
        }

        /// <summary>
        /// Opens the shared lookup dialog in its "Person2" mode; the picked person comes back
        /// through getPage.
        /// </summary>
        private void btnPanel_parties1_Click(object sender, EventArgs e)
        {
            this.ShowBoxData("Person2");
        }

        private void btnSearch_compen_po_Click(object sender, EventArgs e)
        {
            this.show_panel_po();
        }

        /// <summary>
        /// Returns the entry area to new-row mode: it clears the sub-party and amount inputs and
        /// the selection, enables only Save, and leaves the selected set's header labels untouched.
        /// </summary>
        private void ClearData()
        {
            this.IdDel = "";
            this.lblSubPartiesID.Text = "";
            this.lblSubPartiesName.Text = "";
            this.txtCompen_hour.Clear();
            this.txtMoney_per_hour.Clear();
            this.btnSave.Enabled = true;
            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnCancle.Enabled = false;
            this.dgMain.ClearSelection();
        }

        /// <summary>
        /// Column order matters: showCompan fills by index 0–10, and the last column, "ID", is
        /// looked up by name and hidden.
        /// </summary>
        private void createDatatable_compen()
        {
            this.dtCompen.Columns.Add(new DataColumn("ลำดับที่", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("รหัสคู่สัญญา", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("ชื่อคู่สัญญา", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("อัตรา", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("รวมเงิน", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));
            this.dtCompen.Columns.Add(new DataColumn("ID", typeof(string)));
        }

        /// <summary>
        /// Index 0 is the set id, 8 the project id and 9 the activity id; the grid handlers read
        /// exactly those three cells to load a set.
        /// </summary>
        private void createDatatable_Po1()
        {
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
        /// Standard form disposal of designer-created components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Callback for BoxData1.DataUpdate; copies the picked person's name and id into the
        /// sub-party labels that save and edit later read.
        /// </summary>
        private void getPage(object sender, Data_arg e)
        {
            this.lblSubPartiesName.Text = e.Name;
            this.lblSubPartiesID.Text = e.ID1;

        }

        /// <summary>
        /// Builds and lays out all controls and wires their events; the search panel starts hidden
        /// outside the main area until show_panel_po moves it, and Edit, Delete and Cancel start
        /// disabled, matching the state ClearData restores.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_pay));
            this.groupBox10 = new GroupBox();
            this.txtMoney_per_hour = new TextBox();
            this.txtCompen_hour = new TextBox();
            this.lblSubPartiesName = new Label();
            this.lblSubPartiesID = new Label();
            this.cboUnit = new UnitPayControl();
            this.label3 = new Label();
            this.btnPanel_parties1 = new Button();
            this.label47 = new Label();
            this.label53 = new Label();
            this.label54 = new Label();
            this.label55 = new Label();
            this.groupBox11 = new GroupBox();
            this.dgMain = new DataGridView();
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
            this.btnPanel_compen_po = new Button();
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
            this.panelPo_compen = new Panel();
            this.cboYear = new YearControl();
            this.label2 = new Label();
            this.label56 = new Label();
            this.txtKeyword = new TextBox();
            this.label57 = new Label();
            this.dgPo_compen = new DataGridView();
            this.btnSearch_compen_po = new Button();
            this.btnClose_pn_compen_po = new Button();
            this.btnClose = new Button();
            this.btnCancle = new Button();
            this.btnAddSubParties = new Button();
            this.btnDelete = new Button();
            this.btnEdit = new Button();
            this.btnSave = new Button();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((ISupportInitialize) this.dgMain).BeginInit();
            this.groupBox12.SuspendLayout();
            this.panelPo_compen.SuspendLayout();
            ((ISupportInitialize) this.dgPo_compen).BeginInit();
            base.SuspendLayout();
            this.groupBox10.BackColor = Color.Transparent;
            this.groupBox10.Controls.Add(this.btnCancle);
            this.groupBox10.Controls.Add(this.txtMoney_per_hour);
            this.groupBox10.Controls.Add(this.txtCompen_hour);
            this.groupBox10.Controls.Add(this.lblSubPartiesName);
            this.groupBox10.Controls.Add(this.lblSubPartiesID);
            this.groupBox10.Controls.Add(this.btnAddSubParties);
            this.groupBox10.Controls.Add(this.cboUnit);
            this.groupBox10.Controls.Add(this.label3);
            this.groupBox10.Controls.Add(this.btnPanel_parties1);
            this.groupBox10.Controls.Add(this.btnDelete);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.label53);
            this.groupBox10.Controls.Add(this.label54);
            this.groupBox10.Controls.Add(this.label55);
            this.groupBox10.Controls.Add(this.btnEdit);
            this.groupBox10.Controls.Add(this.btnSave);
            this.groupBox10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.groupBox10.Location = new Point(0x239, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(0x1ab, 0x12f);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "เพิ่มข้อมูลค่าตอบแทน";
            this.txtMoney_per_hour.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.txtMoney_per_hour.Location = new Point(0x79, 0x89);
            this.txtMoney_per_hour.Name = "txtMoney_per_hour";
            this.txtMoney_per_hour.Size = new Size(0xe5, 0x15);
            this.txtMoney_per_hour.TabIndex = 7;
            this.txtMoney_per_hour.TextChanged += new EventHandler(this.txtMoney_per_hour_TextChanged);
            this.txtMoney_per_hour.KeyDown += new KeyEventHandler(this.txtMoney_per_hour_KeyDown);
            this.txtCompen_hour.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.txtCompen_hour.Location = new Point(0x79, 0x71);
            this.txtCompen_hour.Name = "txtCompen_hour";
            this.txtCompen_hour.Size = new Size(150, 0x15);
            this.txtCompen_hour.TabIndex = 5;
            this.txtCompen_hour.TextChanged += new EventHandler(this.txtCompen_hour_TextChanged) ;
            this.txtCompen_hour.KeyDown += new KeyEventHandler(this.txtCompen_hour_KeyDown);
            this.lblSubPartiesName.BackColor = Color.LemonChiffon;
            this.lblSubPartiesName.BorderStyle = BorderStyle.Fixed3D;
            this.lblSubPartiesName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblSubPartiesName.Location = new Point(0x79, 0x31);
            this.lblSubPartiesName.Name = "lblSubPartiesName";
            this.lblSubPartiesName.Size = new Size(0xe5, 0x17);
            this.lblSubPartiesName.TabIndex = 0x1b;
            this.lblSubPartiesName.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSubPartiesID.BackColor = Color.LemonChiffon;
            this.lblSubPartiesID.BorderStyle = BorderStyle.Fixed3D;
            this.lblSubPartiesID.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblSubPartiesID.Location = new Point(0x79, 0x18);
            this.lblSubPartiesID.Name = "lblSubPartiesID";
            this.lblSubPartiesID.Size = new Size(0xc9, 0x16);
            this.lblSubPartiesID.TabIndex = 0x1b;
            this.lblSubPartiesID.TextAlign = ContentAlignment.MiddleLeft;
            this.cboUnit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.cboUnit.Location = new Point(0x10e, 110);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new Size(0x55, 0x1c);
            this.cboUnit.TabIndex = 6;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(0x76, 84);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x7a, 13);
            this.label3.TabIndex = 0x19;
            this.label3.Text = "ถ้าไม่มีข้อมูลผู้รับเงินย่อย";
            this.btnPanel_parties1.Cursor = Cursors.Hand;
            this.btnPanel_parties1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnPanel_parties1.Location = new Point(0x143, 0x16);
            this.btnPanel_parties1.Name = "btnPanel_parties1";
            this.btnPanel_parties1.Size = new Size(0x1c, 0x19);
            this.btnPanel_parties1.TabIndex = 3;
            this.btnPanel_parties1.Text = "...";
            this.btnPanel_parties1.UseVisualStyleBackColor = true;
            this.btnPanel_parties1.Click += new EventHandler(this.btnPanel_parties1_Click);
            this.label47.AutoSize = true;
            this.label47.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label47.Location = new Point(0x16, 0x8e);
            this.label47.Name = "label47";
            this.label47.Size = new Size(0x4d, 13);
            this.label47.TabIndex = 0x38;
            this.label47.Text = "อัตราต่อจำนวน";
            this.label53.AutoSize = true;
            this.label53.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label53.Location = new Point(0x16, 0x1d);
            this.label53.Name = "label53";
            this.label53.Size = new Size(0x54, 13);
            this.label53.TabIndex = 30;
            this.label53.Text = "รหัสผู้รับเงินย่อย";
            this.label54.AutoSize = true;
            this.label54.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label54.Location = new Point(0x16, 0x37);
            this.label54.Name = "label54";
            this.label54.Size = new Size(0x4e, 13);
            this.label54.TabIndex = 0x15;
            this.label54.Text = "ชื่อผู้รับเงินย่อย";
            this.label55.AutoSize = true;
            this.label55.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label55.Location = new Point(0x16, 0x76);
            this.label55.Name = "label55";
            this.label55.Size = new Size(40, 13);
            this.label55.TabIndex = 0x18;
            this.label55.Text = "จำนวน";
            this.groupBox11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox11.BackColor = Color.Transparent;
            this.groupBox11.Controls.Add(this.dgMain);
            this.groupBox11.Location = new Point(12, 0x13c);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new Size(0x3d8, 0x170);
            this.groupBox11.TabIndex = 12;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "รายละเอียดข้อมูลค่าตอบแทน";
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Location = new Point(10, 0x13);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new Size(0x3c3, 0x157);
            this.dgMain.TabIndex = 13;
            this.dgMain.CellClick += new DataGridViewCellEventHandler(this.dgCompen_CellClick);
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
            this.groupBox12.Controls.Add(this.btnPanel_compen_po);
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
            this.groupBox12.Location = new Point(11, 2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(0x228, 0x139);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "เลือกข้อมูลชุดเบิก";
            this.label62.AutoSize = true;
            this.label62.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label62.Location = new Point(0x35, 120);
            this.label62.Name = "label62";
            this.label62.Size = new Size(0x41, 13);
            this.label62.TabIndex = 0x30;
            this.label62.Text = "รหัสกิจกรรม";
            this.lblProject_act_id.BackColor = Color.LemonChiffon;
            this.lblProject_act_id.BorderStyle = BorderStyle.Fixed3D;
            this.lblProject_act_id.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblProject_act_id.Location = new Point(0x7c, 0x73);
            this.lblProject_act_id.Name = "lblProject_act_id";
            this.lblProject_act_id.Size = new Size(0xb7, 0x17);
            this.lblProject_act_id.TabIndex = 0x2f;
            this.lblProject_act_id.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProject_act_name.BackColor = Color.LemonChiffon;
            this.lblProject_act_name.BorderStyle = BorderStyle.Fixed3D;
            this.lblProject_act_name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblProject_act_name.Location = new Point(0x7c, 140);
            this.lblProject_act_name.Name = "lblProject_act_name";
            this.lblProject_act_name.Size = new Size(0x157, 0x26);
            this.lblProject_act_name.TabIndex = 0x2e;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label4.Location = new Point(0x3b, 0x8d);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x3b, 13);
            this.label4.TabIndex = 0x2d;
            this.label4.Text = "ชื่อกิจกรรม";
            this.lblPoIdDept.BackColor = Color.LemonChiffon;
            this.lblPoIdDept.BorderStyle = BorderStyle.Fixed3D;
            this.lblPoIdDept.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblPoIdDept.Location = new Point(0x7c, 0x18);
            this.lblPoIdDept.Name = "lblPoIdDept";
            this.lblPoIdDept.Size = new Size(0xc9, 0x16);
            this.lblPoIdDept.TabIndex = 0x1a;
            this.lblPoIdDept.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label1.Location = new Point(0x33, 50);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x43, 13);
            this.label1.TabIndex = 0x19;
            this.label1.Text = "รหัสโครงการ";
            this.lblProject_Id.BackColor = Color.LemonChiffon;
            this.lblProject_Id.BorderStyle = BorderStyle.Fixed3D;
            this.lblProject_Id.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblProject_Id.Location = new Point(0x7c, 0x30);
            this.lblProject_Id.Name = "lblProject_Id";
            this.lblProject_Id.Size = new Size(0xc9, 0x16);
            this.lblProject_Id.TabIndex = 0x18;
            this.lblProject_Id.TextAlign = ContentAlignment.MiddleLeft;
            this.label125.AutoSize = true;
            this.label125.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label125.Location = new Point(7, 0x11b);
            this.label125.Name = "label125";
            this.label125.Size = new Size(0x6f, 13);
            this.label125.TabIndex = 0x17;
            this.label125.Text = "จำนวนเงินที่กรอกแล้ว";
            this.lbltotal_money_compen.BackColor = Color.LemonChiffon;
            this.lbltotal_money_compen.BorderStyle = BorderStyle.Fixed3D;
            this.lbltotal_money_compen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lbltotal_money_compen.ForeColor = Color.Red;
            this.lbltotal_money_compen.Location = new Point(0x7c, 0x116);
            this.lbltotal_money_compen.Name = "lbltotal_money_compen";
            this.lbltotal_money_compen.Size = new Size(0xe5, 0x17);
            this.lbltotal_money_compen.TabIndex = 0x16;
            this.lbltotal_money_compen.TextAlign = ContentAlignment.MiddleLeft;
            this.lblbudget_id_com.BackColor = Color.LemonChiffon;
            this.lblbudget_id_com.BorderStyle = BorderStyle.Fixed3D;
            this.lblbudget_id_com.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblbudget_id_com.Location = new Point(0x147, 0x2f);
            this.lblbudget_id_com.Name = "lblbudget_id_com";
            this.lblbudget_id_com.Size = new Size(0x1a, 0x16);
            this.lblbudget_id_com.TabIndex = 0x10;
            this.lblbudget_id_com.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPanel_compen_po.Cursor = Cursors.Hand;
            this.btnPanel_compen_po.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnPanel_compen_po.Location = new Point(0x146, 0x17);
            this.btnPanel_compen_po.Name = "btnPanel_compen_po";
            this.btnPanel_compen_po.Size = new Size(0x1c, 0x18);
            this.btnPanel_compen_po.TabIndex = 1;
            this.btnPanel_compen_po.Text = "...";
            this.btnPanel_compen_po.UseVisualStyleBackColor = true;
            this.btnPanel_compen_po.Click += new EventHandler(this.btnPanel_compen_po_Click);
            this.lblProject_compen.BackColor = Color.LemonChiffon;
            this.lblProject_compen.BorderStyle = BorderStyle.Fixed3D;
            this.lblProject_compen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblProject_compen.Location = new Point(0x7c, 0x48);
            this.lblProject_compen.Name = "lblProject_compen";
            this.lblProject_compen.Size = new Size(0x1a2, 0x29);
            this.lblProject_compen.TabIndex = 14;
            this.label59.AutoSize = true;
            this.label59.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label59.Location = new Point(0x30, 0xba);
            this.label59.Name = "label59";
            this.label59.Size = new Size(70, 13);
            this.label59.TabIndex = 13;
            this.label59.Text = "หมวดรายจ่าย";
            this.label60.AutoSize = true;
            this.label60.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label60.Location = new Point(0x3b, 0x18);
            this.label60.Name = "label60";
            this.label60.Size = new Size(0x3b, 13);
            this.label60.TabIndex = 11;
            this.label60.Text = "รหัสชุดเบิก";
            this.lblMoney_po_compen.BackColor = Color.LemonChiffon;
            this.lblMoney_po_compen.BorderStyle = BorderStyle.Fixed3D;
            this.lblMoney_po_compen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblMoney_po_compen.Location = new Point(0x7c, 230);
            this.lblMoney_po_compen.Name = "lblMoney_po_compen";
            this.lblMoney_po_compen.Size = new Size(0xe5, 0x17);
            this.lblMoney_po_compen.TabIndex = 9;
            this.lblMoney_po_compen.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPo_compen_name.BackColor = Color.LemonChiffon;
            this.lblPo_compen_name.BorderStyle = BorderStyle.Fixed3D;
            this.lblPo_compen_name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblPo_compen_name.Location = new Point(0x7c, 0xcd);
            this.lblPo_compen_name.Name = "lblPo_compen_name";
            this.lblPo_compen_name.Size = new Size(0xe5, 0x18);
            this.lblPo_compen_name.TabIndex = 8;
            this.lblPo_compen_name.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDate_po_compen.BackColor = Color.LemonChiffon;
            this.lblDate_po_compen.BorderStyle = BorderStyle.Fixed3D;
            this.lblDate_po_compen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblDate_po_compen.Location = new Point(0x7c, 0xfe);
            this.lblDate_po_compen.Name = "lblDate_po_compen";
            this.lblDate_po_compen.Size = new Size(0xe5, 0x17);
            this.lblDate_po_compen.TabIndex = 7;
            this.lblDate_po_compen.TextAlign = ContentAlignment.MiddleLeft;
            this.lblBudget_compen.BackColor = Color.LemonChiffon;
            this.lblBudget_compen.BorderStyle = BorderStyle.Fixed3D;
            this.lblBudget_compen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.lblBudget_compen.Location = new Point(0x7c, 180);
            this.lblBudget_compen.Name = "lblBudget_compen";
            this.lblBudget_compen.Size = new Size(0xe5, 0x18);
            this.lblBudget_compen.TabIndex = 5;
            this.lblBudget_compen.TextAlign = ContentAlignment.MiddleLeft;
            this.label65.AutoSize = true;
            this.label65.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label65.Location = new Point(60, 0xeb);
            this.label65.Name = "label65";
            this.label65.Size = new Size(0x3a, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "จำนวนเงิน";
            this.label66.AutoSize = true;
            this.label66.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label66.Location = new Point(0x25, 0xd3);
            this.label66.Name = "label66";
            this.label66.Size = new Size(0x51, 13);
            this.label66.TabIndex = 3;
            this.label66.Text = "ประเภทการเบิก";
            this.label67.AutoSize = true;
            this.label67.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label67.Location = new Point(0x27, 0x103);
            this.label67.Name = "label67";
            this.label67.Size = new Size(0x4f, 13);
            this.label67.TabIndex = 2;
            this.label67.Text = "วันที่ออกใบเบิก";
            this.label70.AutoSize = true;
            this.label70.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label70.Location = new Point(0x39, 0x49);
            this.label70.Name = "label70";
            this.label70.Size = new Size(0x3d, 13);
            this.label70.TabIndex = 0;
            this.label70.Text = "ชื่อโครงการ";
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
            this.panelPo_compen.Location = new Point(0x3ea, 20);
            this.panelPo_compen.Name = "panelPo_compen";
            this.panelPo_compen.Size = new Size(0x1e8, 290);
            this.panelPo_compen.TabIndex = 0x67;
            this.panelPo_compen.Visible = false;
            this.cboYear.Location = new Point(0x47, 0x19);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(0x43, 0x19);
            this.cboYear.TabIndex = 0x2b;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(5, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 13);
            this.label2.TabIndex = 0x2a;
            this.label2.Text = "ปีงบประมาณ";
            this.label56.AutoSize = true;
            this.label56.BackColor = Color.Transparent;
            this.label56.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.label56.ForeColor = Color.Black;
            this.label56.Location = new Point(140, 30);
            this.label56.Name = "label56";
            this.label56.Size = new Size(0x69, 13);
            this.label56.TabIndex = 15;
            this.label56.Text = "รหัสชุดเบิกหน่วยงาน";
            this.txtKeyword.BorderStyle = BorderStyle.FixedSingle;
            this.txtKeyword.Location = new Point(0xf9, 0x1b);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new Size(0x6a, 20);
            this.txtKeyword.TabIndex = 7;
            this.txtKeyword.KeyDown += new KeyEventHandler(this.txtKeyword_compen_po_KeyDown);
            this.label57.AutoSize = true;
            this.label57.BackColor = Color.Transparent;
            this.label57.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label57.ForeColor = Color.Black;
            this.label57.Location = new Point(6, 8);
            this.label57.Name = "label57";
            this.label57.Size = new Size(0x5c, 0x10);
            this.label57.TabIndex = 4;
            this.label57.Text = "เลือกรหัสชุดเบิก";
            this.dgPo_compen.AllowUserToAddRows = false;
            this.dgPo_compen.AllowUserToDeleteRows = false;
            this.dgPo_compen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPo_compen.Location = new Point(4, 0x33);
            this.dgPo_compen.Name = "dgPo_compen";
            this.dgPo_compen.ReadOnly = true;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgPo_compen.RowHeadersDefaultCellStyle = style;
            this.dgPo_compen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPo_compen.Size = new Size(0x1df, 210);
            this.dgPo_compen.TabIndex = 9;
            this.dgPo_compen.CellDoubleClick += new DataGridViewCellEventHandler(this.dgPo_compen_CellDoubleClick);
            this.dgPo_compen.KeyDown += new KeyEventHandler(this.dgPo_compen_KeyDown);
            this.btnSearch_compen_po.Cursor = Cursors.Hand;
            this.btnSearch_compen_po.Image = (Image) manager.GetObject("btnSearch_compen_po.Image");
            this.btnSearch_compen_po.Location = new Point(360, 0x1a);
            this.btnSearch_compen_po.Name = "btnSearch_compen_po";
            this.btnSearch_compen_po.Size = new Size(60, 0x17);
            this.btnSearch_compen_po.TabIndex = 8;
            this.btnSearch_compen_po.Text = "ค้นหา";
            this.btnSearch_compen_po.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearch_compen_po.UseVisualStyleBackColor = true;
            this.btnSearch_compen_po.Click += new EventHandler(this.btnSearch_compen_po_Click);
            this.btnClose_pn_compen_po.Cursor = Cursors.Hand;
            this.btnClose_pn_compen_po.Image = (Image) manager.GetObject("btnClose_pn_compen_po.Image");
            this.btnClose_pn_compen_po.Location = new Point(0x1ad, 0x105);
            this.btnClose_pn_compen_po.Name = "btnClose_pn_compen_po";
            this.btnClose_pn_compen_po.Size = new Size(0x36, 0x17);
            this.btnClose_pn_compen_po.TabIndex = 3;
            this.btnClose_pn_compen_po.Text = "ปิด";
            this.btnClose_pn_compen_po.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose_pn_compen_po.UseVisualStyleBackColor = true;
            this.btnClose_pn_compen_po.Click += new EventHandler(this.btnClose_pn_compen_po_Click);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = (Image) manager.GetObject("btnClose.Image");
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(0x396, 0x2b2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 0x25);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "     ปิดหน้าจอ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnCancle.Cursor = Cursors.Hand;
            this.btnCancle.Enabled = false;
            this.btnCancle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnCancle.Image = (Image) manager.GetObject("btnCancle.Image");
            this.btnCancle.Location = new Point(0x143, 0xad);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(0x4b, 0x1b);
            this.btnCancle.TabIndex = 11;
            this.btnCancle.Text = "ยกเลิก";
            this.btnCancle.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            this.btnAddSubParties.Cursor = Cursors.Hand;
            this.btnAddSubParties.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnAddSubParties.Image = (Image) manager.GetObject("btnAddSubParties.Image");
            this.btnAddSubParties.Location = new Point(0xf6, 0x4c);
            this.btnAddSubParties.Name = "btnAddSubParties";
            this.btnAddSubParties.Size = new Size(0x68, 0x1a);
            this.btnAddSubParties.TabIndex = 4;
            this.btnAddSubParties.Text = "คลิกที่นี่";
            this.btnAddSubParties.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAddSubParties.UseVisualStyleBackColor = true;
            this.btnAddSubParties.Click += new EventHandler(this.btnAddSubParties_Click);
            this.btnDelete.Cursor = Cursors.Hand;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnDelete.Image = (Image) manager.GetObject("btnDelete.Image");
            this.btnDelete.Location = new Point(0xf4, 0xad);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x4b, 0x1b);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "ลบ";
            this.btnDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_compen_Click);
            this.btnEdit.Cursor = Cursors.Hand;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnEdit.Image = (Image) manager.GetObject("btnEdit.Image");
            this.btnEdit.Location = new Point(0x7e, 0xad);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(0x71, 0x1b);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "บันทึกการแก้ไข";
            this.btnEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_compen_Click);
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xde);
            this.btnSave.Image = (Image) manager.GetObject("btnSave.Image");
            this.btnSave.Location = new Point(0x2d, 0xad);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 0x1a);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "บันทึก";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnAdd_compen_Click);
            base.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.LightGray;
            base.ClientSize = new Size(0x406, 730);
            base.Controls.Add(this.panelPo_compen);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.groupBox10);
            base.Controls.Add(this.groupBox11);
            base.Controls.Add(this.groupBox12);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frm_pay";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "หน้าจอค่าตอบแทน";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.frm_pay_Load);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            ((ISupportInitialize) this.dgMain).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.panelPo_compen.ResumeLayout(false);
            this.panelPo_compen.PerformLayout();
            ((ISupportInitialize) this.dgPo_compen).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the search panel and fills it with disbursement sets visible to the logged-in
        /// account, filtered by set type, work status, year prefix and an optional keyword.
        /// </summary>
        private void show_panel_po()
        {
            // Old rows are cleared first so repeated searches do not stack results.
            this.dtPanel_po.Clear();
            // The panel is moved into view here because its designer position lies outside the
            // main group boxes.
            this.panelPo_compen.Location = new Point(0x90, 0x35);
            this.panelPo_compen.Visible = true;
            this.txtKeyword.Focus();
            this.sb.Remove(0, this.sb.Length);
            // DISTINCT removes duplicate rows that the joins, in particular the one on
            // tb_account_project, can produce for one set.
            this.sb.Append("SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            this.sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            this.sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            this.sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            this.sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            this.sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            this.sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            this.sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            this.sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
            this.sb.Append(" WHERE (tb_account_project.citizen_id = @id_login) AND po_main.type_po_id IN('02', '04', '05', '06','14','17')");
            this.sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
	    // The year acts as a prefix: only account-project rows whose activity id starts with the
	    // chosen year value match.
	    this.sb.Append(" AND (tb_account_project.project_activities_id) LIKE @year + '%'"); 
            // The keyword clause and its parameter are added under the same condition; changing
            // one without the other leaves an undeclared or unused @keyword.
            if (this.txtKeyword.Text != "")
            {
                this.sb.Append(" AND (po_main.po_id_dept) LIKE '%' + @keyword + '%'");
            }
            SqlCommand command = new SqlCommand(this.sb.ToString(), this.conn.dbcon);
            command.Parameters.AddWithValue("@id_login", this.id_login ?? "");
            command.Parameters.AddWithValue("@year", this.cboYear.GetYearValue ?? "");
            if (this.txtKeyword.Text != "")
            {
                command.Parameters.AddWithValue("@keyword", this.txtKeyword.Text);
            }
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                DataRow row = this.dtPanel_po.NewRow();
                row[0] = reader["po_id_dept"];
                row[1] = reader["type_po_detail"];
                row[2] = reader["budget_sname"];
                row[3] = reader["project_name"];
                row[4] = reader["expenditure_name"];
                // Amounts are shown as "#,##0.00", e.g. 12345.5 becomes "12,345.50"; current_dg_po
                // later requeries the raw amount rather than parsing this text.
                double num = Convert.ToDouble(reader["money_po"]);
                row[5] = num.ToString("#,##0.00");
                row[6] = reader["po_date"];
                row[7] = reader["ref_budget"];
                row[8] = reader["project_id"];
                row[9] = reader["project_activities_id"];
                row[10] = reader["project_activities_name"];
                this.dtPanel_po.Rows.Add(row);
            }
            this.dgPo_compen.DataSource = this.dtPanel_po;
            // The reader must be closed before another command runs on the same connection, so it
            // is closed before any later query.
            reader.Close();
            new MyClass.MyStyle().SetDataGridView(this.dgPo_compen);
            this.dgPo_compen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo_compen.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgPo_compen.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Column 7 (budget id) is hidden, but it stays in the table for the cell reads by
            // index.
            this.dgPo_compen.Columns[7].Visible = false;
            this.dgPo_compen.Columns[0].Frozen = true;
        }
        /// <summary>
        /// Reopens the shared connection so every later handler can use it, resets the edit state,
        /// and preloads the set passed to the constructor when both its set id and project id are
        /// non-empty.
        /// </summary>
        private void frm_pay_Load(object sender, EventArgs e)
        {
            if (this.conn.dbcon.State == ConnectionState.Open)
            {
                this.conn.dbcon.Close();
            }
            this.conn.dbcon.Open();
            this.IdDel = "";
            this.MoneyEdit = 0.0;
            this.lbltotal_money_compen.Text = "";
            if (!(this.gPoIdDept == "" || this.gProjectId == ""))
            {
                this.current_dg_po(this.gPoIdDept, this.gProjectId,this.gProjectActId);
            }
        }

        /// <summary>
        /// Loads one set by set id, project and activity into the header labels, then lists its
        /// compensation rows and hides the search panel; if no row matches nothing changes, and any
        /// exception is reported as "No Record".
        /// </summary>
        private void current_dg_po(string PoIdDept, string ProjectId,string ProjectActId)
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
                this.sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
                this.sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
                // Unlike the search, this query does not filter by login or set type, only by the
                // three keys and the work status.
                this.sb.Append(" WHERE po_main.po_id_dept=@po_id_dept AND po_main.project_id=@project_id AND po_main.project_activities_id = @project_activities_id");
                this.sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
                DataTable dataTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(this.sb.ToString(), this.conn.dbcon);
                adapter.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                adapter.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId ?? "");
                adapter.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectActId ?? "");
                adapter.Fill(dataTable);
                // All values come from the first row; the labels set here are what insert, the
                // limit check and showCompan read.
                if (dataTable.Rows.Count > 0)
                {
                    this.lblPoIdDept.Text = PoIdDept;
                    this.lblProject_compen.Visible = true;
                    this.lblProject_compen.Text = dataTable.Rows[0]["project_name"].ToString();
                    this.lblBudget_compen.Visible = true;
                    this.lblBudget_compen.Text = dataTable.Rows[0]["expenditure_name"].ToString();
                    this.lblPo_compen_name.Visible = true;
                    this.lblPo_compen_name.Text = dataTable.Rows[0]["type_po_detail"].ToString();
                    this.lblMoney_po_compen.Visible = true;
                    double num = Convert.ToDouble(dataTable.Rows[0]["money_po"].ToString());
                    this.lblMoney_po_compen.Text = num.ToString("#,##0.00");
                    this.lblDate_po_compen.Visible = true;
                    this.lblDate_po_compen.Text = dataTable.Rows[0]["po_date"].ToString();
                    this.lblbudget_id_com.Text = dataTable.Rows[0]["ref_budget"].ToString();
                    this.lblProject_Id.Text = dataTable.Rows[0]["project_id"].ToString();
                    this.lblProject_act_id.Text = dataTable.Rows[0]["project_activities_id"].ToString();
                    this.lblProject_act_name.Text = dataTable.Rows[0]["project_activities_name"].ToString();
                    // ClearData and the table clear run before showCompan so no row or selection
                    // from the previous set stays behind.
                    this.ClearData();
                    this.dtCompen.Clear();
                    this.showCompan();
                    this.panelPo_compen.Visible = false;
                    this.btnPanel_parties1.Enabled = true;
                    this.btnPanel_compen_po.Enabled = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds the compensation grid for the set in lblPoIdDept and lblProject_Id, numbering
        /// the rows from 1 and summing their totals into lbltotal_money_compen.
        /// </summary>
        private void showCompan()
        {
            this.dtCompen.Clear();
            double num = 0.0;
            this.sb.Remove(0, this.sb.Length);
            this.sb.Append(" SELECT compensation.po_id_dept, compensation.parties_id, tb_sub_parties.sub_parties_name, compensation.unit_hour,");
            this.sb.Append(" compensation.rate_per_hour,compensation.total_unit, compensation.last_date, compensation.last_time, compensation.user_update,");
            this.sb.Append(" compensation.id,tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + '   ' + tb_sub_partiesNew.lnamethai AS sub_partiesName");
            // Both sub-party tables are left-joined, so a row is listed even if its parties_id
            // matches neither table.
            this.sb.Append(" FROM compensation LEFT OUTER JOIN tb_sub_partiesNew ON compensation.parties_id = tb_sub_partiesNew.citizen_id LEFT OUTER JOIN");
            this.sb.Append(" tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id");
            // Rows are filtered by set id and project only; the activity id is not part of the
            // filter.
            this.sb.Append(" WHERE compensation.po_id_dept = @po_id_dept");
            this.sb.Append(" AND compensation.ref_project_id = @project_id");
            this.sb.Append(" ORDER BY compensation.id ASC");
            SqlCommand command = new SqlCommand(this.sb.ToString(), this.conn.dbcon);
            command.Parameters.AddWithValue("@po_id_dept", this.lblPoIdDept.Text);
            command.Parameters.AddWithValue("@project_id", this.lblProject_Id.Text);
            SqlDataReader reader = command.ExecuteReader();
            int num2 = 1;
            while (reader.Read())
            {
                DataRow row = this.dtCompen.NewRow();
                row[0] = num2.ToString();
                row[1] = reader["po_id_dept"].ToString();
                row[2] = reader["parties_id"].ToString();
                // The name from tb_sub_parties wins when it is non-empty; otherwise the prefix,
                // first and last name concatenated from tb_sub_partiesNew are shown.
                if (reader["sub_parties_name"].ToString() != "")
                    row[3] = reader["sub_parties_name"].ToString();
                else
                    row[3] = reader["sub_partiesName"].ToString();
                row[4] = reader["unit_hour"].ToString();
                double num3 = Convert.ToDouble(reader["rate_per_hour"]);
                row[5] = num3.ToString("#,##0.00");
                double num4 = Convert.ToDouble(reader["total_unit"]);
                row[6] = num4.ToString("#,##0.00");
                row[7] = reader["last_date"].ToString();
                row[8] = reader["last_time"].ToString();
                row[9] = reader["user_update"].ToString();
                row[10] = reader["id"].ToString();
                this.dtCompen.Rows.Add(row);
                // The sum uses the raw total_unit values, not the formatted strings, e.g. 1500 and
                // 2000 give "3,500.00".
                num += num4;
                num2++;
            }
            // With no rows the label shows "0.00", which the save check can parse.
            if (num != 0.0)
            {
                this.lbltotal_money_compen.Text = num.ToString("#,##0.00");
            }
            else
            {
                this.lbltotal_money_compen.Text = "0.00";
            }
            reader.Close();
            this.dgMain.DataSource = this.dtCompen;
            new MyClass.MyStyle().SetDataGridView(this.dgMain);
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
            // The hidden ID column is what dgCompen_CellClick reads to find the clicked row.
            this.dgMain.Columns["ID"].Visible = false;
            this.dgMain.Columns[0].Frozen = true;
            this.dgMain.Columns[1].Frozen = true;
        }

        /// <summary>
        /// Loads the clicked compensation row into the entry fields and switches to edit mode by
        /// disabling Save and enabling Edit, Delete and Cancel.
        /// </summary>
        private void dgCompen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The id comes from the hidden "ID" cell of the current row; a missing row or an
                // empty result throws and lands in the "No Record" message.
                string str = this.dgMain.CurrentRow.Cells["ID"].Value.ToString();
                this.sb.Remove(0, this.sb.Length);
                this.sb.Append(" SELECT compensation.parties_id, tb_sub_parties.sub_parties_name, compensation.unit_hour, compensation.rate_per_hour,");
                this.sb.Append(" compensation.total_unit, compensation.id, compensation.type_unit");
                this.sb.Append(" ,tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + '   ' + tb_sub_partiesNew.lnamethai AS sub_partiesName");
                this.sb.Append(" FROM compensation LEFT OUTER JOIN tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id");
                this.sb.Append(" LEFT OUTER JOIN tb_sub_partiesNew ON compensation.parties_id = tb_sub_partiesNew.citizen_id");
                this.sb.Append(" WHERE (compensation.id = @id)");
                DataTable dataTable = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(this.sb.ToString(), this.conn.dbcon);
                adapter.SelectCommand.Parameters.AddWithValue("@id", str);
                adapter.Fill(dataTable);
                this.IdDel = dataTable.Rows[0]["id"].ToString();
                this.lblSubPartiesID.Text = dataTable.Rows[0]["parties_id"].ToString();
                if(dataTable.Rows[0]["sub_parties_name"].ToString() != "")
                    this.lblSubPartiesName.Text = dataTable.Rows[0]["sub_parties_name"].ToString();
                else
                    this.lblSubPartiesName.Text = dataTable.Rows[0]["sub_partiesName"].ToString();
                this.txtCompen_hour.Text = dataTable.Rows[0]["unit_hour"].ToString();
                double num = Convert.ToDouble(dataTable.Rows[0]["rate_per_hour"].ToString());
                // The rate is shown with "#,##0.##", so 250.5 shows as "250.5" and 1200 as
                // "1,200"; setting the text fires the rate's TextChanged check.
                this.txtMoney_per_hour.Text = num.ToString("#,##0.##");
                // The stored total is kept in MoneyEdit so the edit limit check can take it out of
                // the running total.
                this.MoneyEdit = Convert.ToDouble(dataTable.Rows[0]["total_unit"].ToString());
                // An empty stored unit selects a fixed default unit in cboUnit instead.
                if (dataTable.Rows[0]["type_unit"].ToString() != "")
                    this.cboUnit.SetUnit(dataTable.Rows[0]["type_unit"].ToString());
                else
                    this.cboUnit.SetUnit("อื่นๆ");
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

        /// <summary>
        /// Double-clicking a search row loads that set, reading cells 0, 8 and 9 for set id,
        /// project id and activity id.
        /// </summary>
        private void dgPo_compen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string poIdDept = this.dgPo_compen.CurrentRow.Cells[0].Value.ToString();
                string projectId = this.dgPo_compen.CurrentRow.Cells[8].Value.ToString();
		string projectActId = this.dgPo_compen.CurrentRow.Cells[9].Value.ToString();
                this.current_dg_po(poIdDept, projectId,projectActId);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Enter in the search grid does the same as a double-click, so a set can be chosen from
        /// the keyboard.
        /// </summary>
        private void dgPo_compen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    string poIdDept = this.dgPo_compen.CurrentRow.Cells[0].Value.ToString();
                    string projectId = this.dgPo_compen.CurrentRow.Cells[8].Value.ToString();
		    string projectActId = this.dgPo_compen.CurrentRow.Cells[9].Value.ToString();
                    this.current_dg_po(poIdDept, projectId,projectActId);
                }
                catch
                {
                    MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Opens BoxData1 modally in the given mode, receives the selection through getPage, and
        /// then moves focus to the quantity box for the next input.
        /// </summary>
        private void ShowBoxData(string ID)
        {
            BoxData1 data = new BoxData1(ID);
            data.DataUpdate += new BoxData1.DataLoad(this.getPage);
            data.ShowDialog();
            this.txtCompen_hour.Focus();
        }

        /// <summary>
        /// Enter moves from quantity to rate, forming the keyboard path quantity, rate, Save.
        /// </summary>
        private void txtCompen_hour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtMoney_per_hour.Focus();
            }
        }

        /// <summary>
        /// Rejects non-numeric input by removing the last character, e.g. "12a" becomes "12";
        /// assigning Text fires this handler again, so the shortened text is checked once more.
        /// </summary>
        private void txtCompen_hour_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCompen_hour.Text != "")
            {
                try
                {
                    double.Parse(this.txtCompen_hour.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    int length = this.txtCompen_hour.Text.Length;
                    this.txtCompen_hour.Text = this.txtCompen_hour.Text.Substring(0, length - 1);
                }
            }
        }

        /// <summary>
        /// Enter reruns the search with the current keyword; Down moves focus into the results
        /// grid, where Enter picks a set.
        /// </summary>
        private void txtKeyword_compen_po_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.show_panel_po();
            }
            if (e.KeyCode == Keys.Down)
            {
                this.dgPo_compen.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus to Save but does not click it.
        /// </summary>
        private void txtMoney_per_hour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSave.Focus();
            }
        }

        /// <summary>
        /// Same numeric check as the quantity box: a value double.Parse cannot read loses its last
        /// character and is checked again.
        /// </summary>
        private void txtMoney_per_hour_TextChanged(object sender, EventArgs e)
        {
            if (this.txtMoney_per_hour.Text != "")
            {
                try
                {
                    double.Parse(this.txtMoney_per_hour.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    int length = this.txtMoney_per_hour.Text.Length;
                    this.txtMoney_per_hour.Text = this.txtMoney_per_hour.Text.Substring(0, length - 1);
                }
            }
        }

        private void txtParties_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ShowBoxData("Person2");
            }
        }
    }
}
