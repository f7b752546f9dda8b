/*
 * Records research-grant instalments against a disbursement set: the user picks a set from
 * po_main, picks a grantee and a period number, and saves one row into tb_detail_po_res. Two
 * hidden panels act as pickers. show_panel_po fills dgPo_compen, and a double-click runs
 * current_dg_po, which fills the left-hand labels and reloads dgMain. show_panel_period fills
 * dgOwn_res, and a double-click runs current_dg_res, which fills the grantee and money labels for
 * the chosen period. The labels are the shared state: btnSave_Click reads them to insert, and
 * dgMain_CellClick writes a saved row back into them and sets IdDel for btnDelete_Click. Apart
 * from the constructor's two lookups through mData, the queries run on conn.dbcon, which the Load
 * handler opens, and each query text is built in the shared StringBuilder sb.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass;


namespace finance_project.research
{
    public partial class frmDetailPo_Research : Form
    {
        /// <summary>
        /// Used only by LoadTypeRes_budget and LoadNum_per, through SelectByDataTable.
        /// </summary>
        manageData mData = new manageData();
        /// <summary>
        /// Its dbcon connection is opened in the Load handler and shared by every reader, adapter
        /// and transaction below. Each method closes its reader before returning, so later commands
        /// on the same connection do not meet an open reader.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Backs dgOwn_res. createDatatable_res1 builds its columns once, and show_panel_period
        /// clears and refills its rows.
        /// </summary>
        DataTable dtPanel_res = new DataTable();
        /// <summary>
        /// Backs dgPo_compen. createDatatable_Po builds its columns, and show_panel_po refills its
        /// rows on each search.
        /// </summary>
        DataTable dtPanel_po = new DataTable();
        /// <summary>
        /// Backs dgMain and holds the instalments already saved for the chosen set.
        /// createDatatable_res builds its columns, and showDetail_res refills it.
        /// </summary>
        DataTable dtPo_res = new DataTable();
        /// <summary>
        /// Shared query buffer. Each method empties it with Remove(0, Length) before appending, so
        /// only one query can be built at a time.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Only show_panel_period writes and reads this, inside its read loop.
        /// </summary>
        string num_per;
        string user_login;
        string id_login;
        /// <summary>
        /// Holds tb_detail_po_res.id of the row loaded by dgMain_CellClick. btnDelete_Click deletes
        /// by this value, and ClearData and a successful delete reset it.
        /// </summary>
        string IdDel;
        string ProjectActId;
        string gProjectActId;
        /// <summary>
        /// Holds the transaction of the current save or delete. It is started right before the
        /// command and committed or rolled back in the same handler.
        /// </summary>
        SqlTransaction tr;
        public frmDetailPo_Research(string user_log, string sIdLogin, string sProjectActId)
        {
            InitializeComponent();
            user_login = user_log;
            id_login = sIdLogin;
            gProjectActId = sProjectActId;
            // The column order set up by these three calls is relied on by index in the fill
            // loops, the double-click handlers and the grid formatting. Inserting or moving a
            // column shifts those indexes.
            createDatatable_res1();
            createDatatable_Po();
            createDatatable_res();
            // Both combos are filled before the form is shown. cboYR is filled later, in the Load
            // handler, by comboYear.
            LoadTypeRes_budget();
            LoadNum_per();
        }
        private void frmDetailPo_Research_Load(object sender, EventArgs e)
        {
            // Forces a fresh open: if dbcon is already open it is closed first, so the Open below
            // never throws for an already-open connection.
            if (this.conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            this.comboYear();
        }

        private void LoadTypeRes_budget()
        {
            String sql = "SELECT res_budget_id, res_budget_name FROM type_research_budget "
                    + " ORDER BY res_budget_id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);

            cboTypeResBudget.DisplayMember = "res_budget_name";
            cboTypeResBudget.ValueMember = "res_budget_id";
            cboTypeResBudget.DataSource = dt;
        }
        private void comboYear()
        {
            DataTable dt = new DataTable();
            QueryYear_yr YR = new QueryYear_yr();
            dt = YR.dtYear_id;
            this.cboYR.DataSource = dt;
            this.cboYR.ValueMember = "yr_id";
            this.cboYR.DisplayMember = "yr_detail";
        }
        /// <summary>
        /// The selected id, as text, chooses which numbered column set (1 to 5) the grantee queries
        /// read, and it is saved as period_num. An id outside 1 to 5 adds no period columns, so the
        /// money cells and labels stay unfilled.
        /// </summary>
        private void LoadNum_per()
        {
            String sql = "SELECT id, num_per FROM ref_num_period "
                    + " ORDER BY id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);

            cboNum_period.DisplayMember = "num_per";
            cboNum_period.ValueMember = "id";
            cboNum_period.DataSource = dt;
        }
        /// <summary>
        /// Opens the set picker and runs its search straight away with the current year and
        /// keyword.
        /// </summary>
        private void btnPanel_res_po_Click(object sender, EventArgs e)
        {
            this.show_panel_po();
        }

        /// <summary>
        /// Positions matter: show_panel_po fills columns by index 0 to 10, and
        /// dgPo_compen_CellDoubleClick reads cells 0, 8 and 9 as set id, project id and activity
        /// id.
        /// </summary>
        void createDatatable_Po()
        {
           
            dtPanel_po.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ประเภทงบประมาณ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสงบประมาณ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dtPanel_po.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));    
        }
        /// <summary>
        /// Lists disbursement sets for the login id into the picker grid, filtered by cboYear's
        /// prefix and an optional keyword.
        /// </summary>
        private void show_panel_po()
        {
            // Clear removes old rows but keeps the columns, so a repeated search does not append
            // to the previous list.
            this.dtPanel_po.Clear();
            // The designer places this panel at x=1048 in a 1065-wide client area, so it is moved
            // into view before it is shown.
            this.panelPo_compen.Location = new System.Drawing.Point(144, 53);
            this.panelPo_compen.Visible = true;
            this.txtKeyword.Focus();

            this.sb.Remove(0, this.sb.Length);
            // DISTINCT collapses repeats that the tb_account_project join returns when a project
            // has more than one matching row for the login id.
            sb.Append(" SELECT DISTINCT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id,");
            sb.Append(" po_main.project_activities_id, tb_project_activities.project_activities_name");
            // tb_project_activities opens the FROM, but its ON clause comes after the inner chain.
            // It matches both the activity id and the project id of po_main.
            sb.Append(" FROM tb_project_activities INNER JOIN po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN project_main " );
            sb.Append(" ON po_main.project_id = project_main.project_id INNER JOIN ref_expenditure "); 
            sb.Append(" ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN" );
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id" );
            sb.Append(" ON tb_project_activities.project_activities_id = po_main.project_activities_id AND " );
            sb.Append(" tb_project_activities.ref_project_id = po_main.project_id");
            // Only type_po_id '06' and the listed status_work_id codes are shown.
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND po_main.type_po_id IN('06')");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            // @year_value is cboYear's value plus '%', so a project_id is kept when it starts with
            // that value. For example, 65 keeps 65001 but not 16500.
            sb.Append(" AND (tb_account_project.project_id) LIKE @year_value");
            // The keyword clause is added only when text was typed. @keyword is still added below,
            // and an extra parameter that the text does not reference causes no error.
            if (this.txtKeyword.Text != "")
            {
                // The keyword is wrapped in '%' below, so it matches anywhere in po_id_dept.
                sb.Append(" AND (po_main.po_id_dept) LIKE @keyword");
            }
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sb.ToString(), this.conn.dbcon);
            cmd.Parameters.AddWithValue("@citizen_id", this.id_login ?? "");
            cmd.Parameters.AddWithValue("@year_value", cboYear.GetYearValue + "%");
            cmd.Parameters.AddWithValue("@keyword", "%" + this.txtKeyword.Text + "%");
            System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                DataRow row = this.dtPanel_po.NewRow();
                row[0] = dr["po_id_dept"];
                row[1] = dr["type_po_detail"];
                row[2] = dr["budget_sname"];
                row[3] = dr["project_name"];
                row[4] = dr["expenditure_name"];
                double v = Convert.ToDouble(dr["money_po"]);
                row[5] = (v).ToString("#,##0.00");
                row[6] = dr["po_date"];
                row[7] = dr["ref_budget"];
                row[8] = dr["project_id"];
                row[9] = dr["project_activities_id"];
                row[10] = dr["project_activities_name"];
                this.dtPanel_po.Rows.Add(row);
            }
            // The reader is closed right after the rows are copied, before the styling, so dbcon
            // is free for the next command.
            this.dgPo_compen.DataSource = this.dtPanel_po;
            dr.Close();
            MyStyle style = new MyStyle();
            style.SetDataGridView(this.dgPo_compen);
            // Indexes follow createDatatable_Po: 5 is the amount, 6 the date and 7 the budget id,
            // which is hidden. Freezing column 0 keeps the set id visible while scrolling
            // sideways.
            dgPo_compen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo_compen.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgPo_compen.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgPo_compen.Columns[7].Visible = false;
            this.dgPo_compen.Columns[0].Frozen = true;
        }
        /// <summary>
        /// Index 7 holds res_year and index 8 the delivery date. dgOwn_res_CellDoubleClick reads
        /// cells 0 and 7, so those two positions must not move.
        /// </summary>
        void createDatatable_res1()
        {

            dtPanel_res.Columns.Add(new DataColumn("รหัส", typeof(string)));
            dtPanel_res.Columns.Add(new DataColumn("ชื่อผู้รับทุนวิจัย", typeof(string)));
            dtPanel_res.Columns.Add(new DataColumn("ประเภทงบประมาณ", typeof(string)));
            dtPanel_res.Columns.Add(new DataColumn("ประเภททุนวิจัย", typeof(string)));
            dtPanel_res.Columns.Add(new DataColumn("จำนวนเงินงวด", typeof(string)));
            dtPanel_res.Columns.Add(new DataColumn("จำนวนเงินหัก 7%", typeof(string)));
            dtPanel_res.Columns.Add(new DataColumn("จำนวนเงินที่ได้รับ", typeof(string)));
            dtPanel_res.Columns.Add(new DataColumn("ปีงบ", typeof(string)));
            dtPanel_res.Columns.Add(new DataColumn("วันที่ส่งมอบทุน", typeof(string)));
        }
        /// <summary>
        /// Builds one SELECT whose money and date columns depend on the chosen period. For period 3
        /// it reads period3, money_less3, moneyget3 and date_sent_per3, so V_Own_Research must
        /// expose one such set per period.
        /// </summary>
        private void show_panel_period()
        {
            this.dtPanel_res.Clear();
            this.panelResearch.Location = new System.Drawing.Point(144, 53);
            this.panelResearch.Visible = true;

            this.sb.Remove(0, this.sb.Length);
            sb.Append(" SELECT res_id,resName,res_budget_name,funding_name");
            // At most one of these five branches matches, because each compares the same value to
            // a different digit.
            if (cboNum_period.SelectedValue.ToString() == "1") {
                sb.Append(",period1,money_less1,moneyget1,date_sent_per1");
            }
            if (cboNum_period.SelectedValue.ToString() == "2")
            {
                sb.Append(",period2,money_less2,moneyget2,date_sent_per2");
            }
            if (cboNum_period.SelectedValue.ToString() == "3")
            {
                sb.Append(",period3,money_less3,moneyget3,date_sent_per3");
            }
            if (cboNum_period.SelectedValue.ToString() == "4")
            {
                sb.Append(",period4,money_less4,moneyget4,date_sent_per4");
            }
            if (cboNum_period.SelectedValue.ToString() == "5")
            {
                sb.Append(",period5,money_less5,moneyget5,date_sent_per5");
            }
            // res_year is always selected, so row[7] is filled whatever the period.
            sb.Append(",res_year");

            sb.Append(" FROM V_Own_Research ");
            sb.Append(" WHERE V_Own_research.res_year = @res_year");
            sb.Append(" AND V_Own_Research.res_type_budget = @res_type_budget");
            // Only rows with status_app '1' are listed.
            sb.Append(" AND V_Own_Research.status_app = '1'");
            // The name filter is optional and, like the keyword above, matches anywhere in
            // resName.
            if (this.txtOwn_res_name.Text != "")
            {
                sb.Append(" AND (V_Own_Research.resName) LIKE @res_name");
            }
            sb.Append(" ORDER BY V_Own_Research.res_id ASC");
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sb.ToString(), this.conn.dbcon);
            // cboYR's value is the yr_id bound in comboYear. Convert.ToString on the budget type
            // gives an empty string instead of throwing when nothing is selected.
            cmd.Parameters.AddWithValue("@res_year", cboYR.SelectedValue.ToString());
            cmd.Parameters.AddWithValue("@res_type_budget", Convert.ToString(cboTypeResBudget.SelectedValue));
            cmd.Parameters.AddWithValue("@res_name", "%" + this.txtOwn_res_name.Text + "%");
            System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                DataRow row = this.dtPanel_res.NewRow();
                row[0] = dr["res_id"];
                row[1] = dr["resName"];
                row[2] = dr["res_budget_name"];
                row[3] = dr["funding_name"];
                // This switch must stay in step with the SELECT switch above. Reading a reader
                // column that was not selected throws IndexOutOfRangeException.
                num_per = cboNum_period.SelectedValue.ToString();
                if (num_per == "1")
                {
                    row[4] = dr["period1"];
                    row[5] = dr["money_less1"];
                    row[6] = dr["moneyget1"];
                    row[8] = dr["date_sent_per1"];
                }
                if (num_per == "2")
                {
                    row[4] = dr["period2"];
                    row[5] = dr["money_less2"];
                    row[6] = dr["moneyget2"];
                    row[8] = dr["date_sent_per2"];
                }
                if (num_per == "3")
                {
                    row[4] = dr["period3"];
                    row[5] = dr["money_less3"];
                    row[6] = dr["moneyget3"];
                    row[8] = dr["date_sent_per3"];
                }
                if (num_per == "4")
                {
                    row[4] = dr["period4"];
                    row[5] = dr["money_less4"];
                    row[6] = dr["moneyget4"];
                    row[8] = dr["date_sent_per4"];
                }
                if (num_per == "5")
                {
                    row[4] = dr["period5"];
                    row[5] = dr["money_less5"];
                    row[6] = dr["moneyget5"];
                    row[8] = dr["date_sent_per5"];
                }
                // Cell 7 (res_year) is the year that dgOwn_res_CellDoubleClick passes on to
                // current_dg_res.
                row[7] = dr["res_year"];
                this.dtPanel_res.Rows.Add(row);
            }
            // dtPanel_res was cleared at the start, so rebinding shows only this search's rows.
            // The reader is closed next, before styling.
            this.dgOwn_res.DataSource = this.dtPanel_res;
            dr.Close();
            MyStyle style = new MyStyle();
            style.SetDataGridView(this.dgOwn_res);
        }

        private void btnSearch_Own_res_Click(object sender, EventArgs e)
        {
            this.show_panel_period();
        }
        /// <summary>
        /// Closes the grantee picker without changing any label.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.panelResearch.Visible = false;
        }
        /// <summary>
        /// Opening the grantee picker runs the search at once with the current year, budget type,
        /// name and period.
        /// </summary>
        private void btnPanel_Research_Click(object sender, EventArgs e)
        {
            this.show_panel_period();
        }
        /// <summary>
        /// Uses CurrentRow rather than e.RowIndex. Cell 0 is res_id and cell 7 is res_year. With an
        /// empty grid, CurrentRow is null and the catch shows the message.
        /// </summary>
        private void dgOwn_res_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string resId = this.dgOwn_res.CurrentRow.Cells[0].Value.ToString();
                string YrId = this.dgOwn_res.CurrentRow.Cells[7].Value.ToString();
                this.current_dg_res(resId, YrId);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        /// <summary>
        /// Re-queries the view for one grantee and year with the same period-dependent column list
        /// as show_panel_period. It copies the first row into the grantee and money labels, and
        /// closes the panel only when a row is found.
        /// </summary>
        private void current_dg_res(string resId, string YrId)
        {
            try {
                DataTable tbl = new DataTable();


                this.sb.Remove(0, this.sb.Length);

                sb.Append(" SELECT res_id,resName,res_budget_name,funding_name");
                // These branches must match the ones in the fill below. Otherwise the column
                // lookup throws and the catch reports 'No Record'.
                if (cboNum_period.SelectedValue.ToString() == "1")
                {
                    sb.Append(",period1,money_less1,moneyget1,date_sent_per1");
                }
                if (cboNum_period.SelectedValue.ToString() == "2")
                {
                    sb.Append(",period2,money_less2,moneyget2,date_sent_per2");
                }
                if (cboNum_period.SelectedValue.ToString() == "3")
                {
                    sb.Append(",period3,money_less3,moneyget3,date_sent_per3");
                }
                if (cboNum_period.SelectedValue.ToString() == "4")
                {
                    sb.Append(",period4,money_less4,moneyget4,date_sent_per4");
                }
                if (cboNum_period.SelectedValue.ToString() == "5")
                {
                    sb.Append(",period5,money_less5,moneyget5,date_sent_per5");
                }
                sb.Append(",res_year");
                sb.Append(" FROM V_Own_Research ");
                sb.Append(" WHERE V_Own_Research.res_id = @res_id" );
                sb.Append(" AND V_Own_Research.res_year = @res_year");
                sb.Append(" ORDER BY V_Own_Research.res_id ASC");
                // The adapter leaves an already-open connection open after Fill. dbcon is open
                // here, so later commands can keep using it.
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), this.conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@res_id", resId);
                da.SelectCommand.Parameters.AddWithValue("@res_year", YrId);
                da.Fill(tbl);

                // When no row comes back, the labels keep their previous values and the picker
                // stays open.
                if (tbl.Rows.Count > 0)
                {
                    this.lblResID.Text = tbl.Rows[0]["res_id"].ToString();
                    this.lblResName.Text = tbl.Rows[0]["resName"].ToString();
                    if (cboNum_period.SelectedValue.ToString() == "1")
                    {
                        this.lblPeriod.Text = tbl.Rows[0]["period1"].ToString();
                        this.lblMoneyLess.Text = tbl.Rows[0]["money_less1"].ToString();
                        this.lblMoneyGet.Text = tbl.Rows[0]["moneyget1"].ToString();
                        // mskDateSent is read-only, so its date comes only from here or from
                        // dgMain_CellClick.
                        this.mskDateSent.Text = tbl.Rows[0]["date_sent_per1"].ToString();
                    }
                    if (cboNum_period.SelectedValue.ToString() == "2")
                    {
                        this.lblPeriod.Text = tbl.Rows[0]["period2"].ToString();
                        this.lblMoneyLess.Text = tbl.Rows[0]["money_less2"].ToString();
                        this.lblMoneyGet.Text = tbl.Rows[0]["moneyget2"].ToString();
                        this.mskDateSent.Text = tbl.Rows[0]["date_sent_per2"].ToString();
                    }
                    if (cboNum_period.SelectedValue.ToString() == "3")
                    {
                        this.lblPeriod.Text = tbl.Rows[0]["period3"].ToString();
                        this.lblMoneyLess.Text = tbl.Rows[0]["money_less3"].ToString();
                        this.lblMoneyGet.Text = tbl.Rows[0]["moneyget3"].ToString();
                        this.mskDateSent.Text = tbl.Rows[0]["date_sent_per3"].ToString();
                    }
                    if (cboNum_period.SelectedValue.ToString() == "4")
                    {
                        this.lblPeriod.Text = tbl.Rows[0]["period4"].ToString();
                        this.lblMoneyLess.Text = tbl.Rows[0]["money_less4"].ToString();
                        this.lblMoneyGet.Text = tbl.Rows[0]["moneyget4"].ToString();
                        this.mskDateSent.Text = tbl.Rows[0]["date_sent_per4"].ToString();
                    }
                    if (cboNum_period.SelectedValue.ToString() == "5")
                    {
                        this.lblPeriod.Text = tbl.Rows[0]["period5"].ToString();
                        this.lblMoneyLess.Text = tbl.Rows[0]["money_less5"].ToString();
                        this.lblMoneyGet.Text = tbl.Rows[0]["moneyget5"].ToString();
                        this.mskDateSent.Text = tbl.Rows[0]["date_sent_per5"].ToString();
                    }
                    // The picker closes only after every label for the period has been set.
                    this.panelResearch.Visible = false;
                }
            } catch (Exception) {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgPo_compen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cells 0, 8 and 9 are po_id_dept, project_id and project_activities_id, per
                // createDatatable_Po.
                string PoIdDept = this.dgPo_compen.CurrentRow.Cells[0].Value.ToString();
                string ProjectId = this.dgPo_compen.CurrentRow.Cells[8].Value.ToString();
                string ProjectActId = this.dgPo_compen.CurrentRow.Cells[9].Value.ToString();
                this.current_dg_po(PoIdDept, ProjectId, ProjectActId);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        /// <summary>
        /// Loads one set by its three keys and copies the first row into the left-hand labels. It
        /// then clears the grantee side and reloads dgMain for the new set.
        /// </summary>
        private void current_dg_po(string PoIdDept, string ProjectId, string ProjectActId)
        {
            try
            {
                DataTable tbl = new DataTable();


                this.sb.Remove(0, this.sb.Length);

                sb.Append("SELECT po_main.po_id_dept, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
                sb.Append(", tb_type_po_research.ref_id_type_po_res, type_po_research.type_po_res");
                sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
                sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
                sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
                sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
                sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
                // The RIGHT OUTER JOIN keeps tb_type_po_research rows, and the WHERE on po_main
                // columns then drops any that lack a po_main match. A set needs a
                // tb_type_po_research row with the same dept id, project and budget, plus a
                // type_po_research row; otherwise nothing returns and the labels stay unchanged.
                sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id RIGHT OUTER JOIN");
                sb.Append(" tb_type_po_research ON tb_type_po_research.ref_po_id_dept = po_main.po_id_dept AND tb_type_po_research.ref_project_id = po_main.project_id AND tb_type_po_research.ref_budget_id = po_main.ref_budget");
                sb.Append(" INNER JOIN type_po_research ON type_po_research.id_type_po_res = tb_type_po_research.ref_id_type_po_res");
                sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
                sb.Append(" WHERE po_main.po_id_dept=@po_id_dept AND po_main.project_id=@project_id AND " +
                    "po_main.project_activities_id = @project_activities_id");
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), this.conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept);
                da.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId);
                da.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectActId);
                da.Fill(tbl);

                // Only the first row is used. The joins can yield several rows for one set, but
                // the po_main, project, expenditure and activity values copied here are the same
                // in each.
                if (tbl.Rows.Count > 0)
                {
                    this.lblPoIdDept.Text = PoIdDept;
                    this.lblProject_compen.Visible = true;
                    this.lblProject_compen.Text = tbl.Rows[0]["project_name"].ToString();
                    this.lblBudget_compen.Visible = true;
                    this.lblBudget_compen.Text = tbl.Rows[0]["expenditure_name"].ToString();
                    this.lblPo_compen_name.Visible = true;
                    this.lblPo_compen_name.Text = tbl.Rows[0]["type_po_detail"].ToString();
                    this.lblMoney_po_compen.Visible = true;
                    // The amount goes through text and back to double before formatting; for
                    // example, 12500 shows as 12,500.00. btnSave_Click later parses this formatted
                    // text back.
                    double v = Convert.ToDouble(tbl.Rows[0]["money_po"].ToString());
                    this.lblMoney_po_compen.Text = v.ToString("#,##0.00");
                    this.lblDate_po_compen.Visible = true;
                    this.lblDate_po_compen.Text = tbl.Rows[0]["po_date"].ToString();
                    this.lblbudget_id_com.Text = tbl.Rows[0]["ref_budget"].ToString();
                    this.lblProject_Id.Text = tbl.Rows[0]["project_id"].ToString();
                    this.lblProject_act_id.Text = tbl.Rows[0]["project_activities_id"].ToString();
                    this.lblProject_act_name.Text = tbl.Rows[0]["project_activities_name"].ToString();
                    // ClearData runs so grantee values picked for an earlier set cannot be saved
                    // against this one. showDetail_res reads lblPoIdDept and lblProject_Id, which
                    // are already set above.
                    this.ClearData();
                    this.dtPo_res.Clear();
                    this.showDetail_res();
                    this.panelPo_compen.Visible = false;

                    
                }
            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Hides the set picker. The labels from the last chosen set stay as they were.
        /// </summary>
        private void btnClose_pn_compen_po_Click(object sender, EventArgs e)
        {
            this.panelPo_compen.Visible = false;
        }

        private void btnSearch_compen_po_Click(object sender, EventArgs e)
        {
            this.show_panel_po();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Inserts one instalment for the chosen set after three checks. The set and grantee labels
        /// must be filled, the grantee must have no row yet for this period, and the saved total
        /// plus this instalment must not exceed the set amount.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.lblPoIdDept.Text == "" || this.lblResID.Text == "" || this.lblResName.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก",
                        "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            sb.Remove(0, sb.Length);
            // Counts by res_id and period only, not by set. A grantee's period can therefore be
            // recorded once across all sets; saving period 2 for a grantee who already has period
            // 2 under another set is refused.
            sb.Append("SELECT COUNT(ref_res_id) FROM tb_detail_po_res "
                    + " WHERE ref_res_id = @res_id"
                    + " AND period_num = @period_num");
            SqlCommand cmdCount = new SqlCommand(sb.ToString(), conn.dbcon);
            cmdCount.Parameters.AddWithValue("@res_id", lblResID.Text);
            cmdCount.Parameters.AddWithValue("@period_num", cboNum_period.SelectedValue.ToString());
            object obj = cmdCount.ExecuteScalar();
            // COUNT always returns one value, so the conversion yields 0 when no row matches.
            int countid = Convert.ToInt32(obj);

            if (countid >= 1)
            {
                MessageBox.Show("งวดที่ขอเบิกมีการเบิกจ่ายแล้ว ไม่สามารถบันทึกซ้ำได้",
                    "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                double money_compen;
                // lblPeriod holds the instalment amount from the grantee pick. If it is empty or
                // not numeric, the save stops with the fill-in message.
                if (!double.TryParse(lblPeriod.Text, out money_compen))
                {
                    MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก",
                            "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // lbltotal_money_compen is the saved total from showDetail_res, and
                // lblMoney_po_compen is the set amount; both formatted strings are parsed with the
                // current culture. For example, a total of 30,000.00, an instalment of 25,000 and
                // a set of 50,000.00 give 55,000 > 50,000, so the save is refused.
                if (money_compen + Convert.ToDouble(lbltotal_money_compen.Text) 
                    > Convert.ToDouble(this.lblMoney_po_compen.Text))
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก",
                            "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่้",
                        "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The transaction starts only after the Yes answer. The insert command
                        // must be given tr explicitly, because the connection now has a pending
                        // transaction.
                        tr = conn.dbcon.BeginTransaction();

                        try
                        {
                            // The change date and time are stored as short strings in the current
                            // culture's format.
                            String dateUpdate = DateTime.Now.ToShortDateString();
                            String timeUpdate = DateTime.Now.ToShortTimeString();
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO tb_detail_po_res(ref_po_id_dept, ref_project_id, ref_budget_id, ref_res_id, res_name,period_num,period_money");
                            sb.Append(",money_less, money_get,date_sent, last_date, last_time, user_update)");
                            sb.Append(" VALUES(@po_id_dept, @project_id, @budget_id");
                            sb.Append(", @res_id, @res_name, @period_num");
                            sb.Append(", @period_money,@money_less,@money_get");
                            sb.Append(",@date_sent,@last_date, @last_time");
                            sb.Append(", @user_update)");

                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;
                            cmd.Parameters.AddWithValue("@po_id_dept", this.lblPoIdDept.Text);
                            cmd.Parameters.AddWithValue("@project_id", this.lblProject_Id.Text);
                            cmd.Parameters.AddWithValue("@budget_id", this.lblbudget_id_com.Text);
                            cmd.Parameters.AddWithValue("@res_id", this.lblResID.Text);
                            cmd.Parameters.AddWithValue("@res_name", this.lblResName.Text);
                            cmd.Parameters.AddWithValue("@period_num", this.cboNum_period.SelectedValue.ToString());
                            // period_money is the parsed number written back as text, so the
                            // label's grouping is dropped; '12,500.00' becomes '12500'.
                            // money_less, money_get and date_sent go in as the label text.
                            cmd.Parameters.AddWithValue("@period_money", money_compen.ToString());
                            cmd.Parameters.AddWithValue("@money_less", this.lblMoneyLess.Text);
                            cmd.Parameters.AddWithValue("@money_get", this.lblMoneyGet.Text);
                            cmd.Parameters.AddWithValue("@date_sent", this.mskDateSent.Text);
                            cmd.Parameters.AddWithValue("@last_date", dateUpdate);
                            cmd.Parameters.AddWithValue("@last_time", timeUpdate);
                            cmd.Parameters.AddWithValue("@user_update", this.id_login ?? "");
                            int ct = cmd.ExecuteNonQuery();
                            // A row count of zero is treated as failure and rolled back. Otherwise
                            // the insert is committed, and then the grid and total are reloaded
                            // before the entry fields are cleared.
                            if (ct == 0)
                            {
                                this.tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้",
                                        "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                this.tr.Commit();
                                MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว",
                                "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // showDetail_res recomputes lbltotal_money_compen, which the next
                                // save's limit check reads.
                                this.showDetail_res();
                                this.ClearData();
                            }
                        }
                        catch (Exception ex)
                        {
                            // tr.Connection is null once the transaction has been committed or
                            // rolled back. A failure after Commit, such as in showDetail_res,
                            // therefore skips a second rollback.
                            if (this.tr.Connection != null)
                            {
                                this.tr.Rollback();
                            }
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message,
                                        "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds dgMain's columns. The last column is named 'ID' so showDetail_res can hide it and
        /// dgMain_CellClick can read it by name instead of by index.
        /// </summary>
        void createDatatable_res()
        {

            dtPo_res.Columns.Add(new DataColumn("ลำดับที่", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("รหัสผู้รับทุน", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("ชื่อผู้รับทุน", typeof(string)));

            dtPo_res.Columns.Add(new DataColumn("งวดที่", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("จำนวนเงินงวด", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("จำนวนเงินหัก 7 %", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("จำนวนเงินที่ได้รับ", typeof(string)));

            dtPo_res.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));

            dtPo_res.Columns.Add(new DataColumn("ID", typeof(string)));

        }
       
        /// <summary>
        /// Reloads every saved instalment of the current set, numbering rows from 1. It sums
        /// period_money into lbltotal_money_compen, the figure btnSave_Click compares against the
        /// set amount.
        /// </summary>
        private void showDetail_res()
        {
            this.dtPo_res.Clear();
            double giro_money=0.00;

            sb.Remove(0, sb.Length);

            sb.Append("SELECT tb_detail_po_res.ref_po_id_dept, tb_detail_po_res.ref_res_id, tb_detail_po_res.res_name, tb_detail_po_res.period_num,");
            sb.Append(" tb_detail_po_res.period_money, tb_detail_po_res.money_less, tb_detail_po_res.money_get, tb_detail_po_res.last_date,");
            sb.Append(" tb_detail_po_res.user_update, tb_detail_po_res.id,tb_detail_po_res.ref_project_id");
            sb.Append(" FROM tb_detail_po_res ");
            // Filters by set id and project id only, not by budget or activity.
            sb.Append(" WHERE tb_detail_po_res.ref_po_id_dept = @po_id_dept");
            sb.Append(" AND tb_detail_po_res.ref_project_id = @project_id");
            sb.Append(" ORDER BY tb_detail_po_res.id ASC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@po_id_dept", this.lblPoIdDept.Text);
            cmd.Parameters.AddWithValue("@project_id", this.lblProject_Id.Text);
            SqlDataReader dr = cmd.ExecuteReader();

            // num gives the display order 1, 2, 3 by ascending id. It is not stored anywhere.
            int num = 1;
            try
            {
                while (dr.Read())
                {
                    DataRow row = dtPo_res.NewRow();
                    row[0] = num.ToString();
                    row[1] = dr["ref_po_id_dept"].ToString();
                    row[2] = dr["ref_res_id"].ToString();
                    row[3] = dr["res_name"].ToString();
                    row[4] = dr["period_num"].ToString();
                    double period_money = Convert.ToDouble(dr["period_money"]);
                    row[5] = (period_money).ToString("#,##0.00");
                    double money_less = Convert.ToDouble(dr["money_less"]);
                    row[6] = (money_less).ToString("#,##0.00");
                    double money_get = Convert.ToDouble(dr["money_get"]);
                    row[7] = (money_get).ToString("#,##0.00");
                    row[8] = dr["last_date"].ToString();
                    row[9] = dr["user_update"].ToString();
                    row[10] = dr["id"].ToString();
                    this.dtPo_res.Rows.Add(row);

                    // Only period_money is totalled; the deducted and received amounts are not
                    // summed.
                    giro_money = giro_money + period_money;
                    num = num + 1;
                }
            }
            finally
            {
                // The reader is closed even when a conversion throws, freeing dbcon for later
                // commands. The exception still propagates to the caller.
                dr.Close();
            }
            // For example, rows of 10,000 and 2,500 show 12,500.00, and a set with no rows shows
            // 0.00.
            if (giro_money != 0.00)
            {
                this.lbltotal_money_compen.Text = giro_money.ToString("#,##0.00");
            }
            else
            {
                this.lbltotal_money_compen.Text = "0.00";
            }

            this.dgMain.DataSource = dtPo_res;

            MyStyle style = new MyStyle();
            style.SetDataGridView(this.dgMain);

            // Indexes follow createDatatable_res: 0 is the row number, 1 the set id, 2 the grantee
            // id, 3 the name, 4 the period, 5 to 7 the money columns and 8 the last change date.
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
            this.dgMain.Columns["ID"].Visible = false;
            // Freezing columns 0 and 1 keeps the row number and set id visible while scrolling
            // sideways.
            this.dgMain.Columns[0].Frozen = true;
            this.dgMain.Columns[1].Frozen = true;
        }

        /// <summary>
        /// Resets the grantee side to new-entry mode: Save is enabled, Delete and Cancel are
        /// disabled, and IdDel is emptied. Any dgMain selection is cleared, while the set labels on
        /// the left are kept.
        /// </summary>
        private void ClearData()
        {
            IdDel = "";
            this.lblResID.Text = "";
            this.lblResName.Text = "";
            this.lblPeriod.Text = "";
            this.lblMoneyLess.Text = "";
            this.lblMoneyGet.Text = "";
            // Setting Text on a DropDownList combo selects the item whose displayed num_per text
            // is '1', if such an item exists.
            this.cboNum_period.Text = "1";
            this.mskDateSent.Text = "";
            btnSave.Enabled = true;
            this.btnDelete.Enabled = false;
            this.btnCancle.Enabled = false;
            this.dgMain.ClearSelection();
        }

        /// <summary>
        /// Deletes the row loaded by dgMain_CellClick, identified by IdDel, inside a transaction.
        /// The Delete button starts disabled, is enabled only by that click and is disabled again
        /// by ClearData.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่",
                       "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    this.sb.Remove(0, this.sb.Length);
                    sb.Append("DELETE FROM tb_detail_po_res WHERE id = @id");

                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    cmd.Transaction = tr;
                    cmd.Parameters.AddWithValue("@id", this.IdDel ?? "");
                    int ct = cmd.ExecuteNonQuery();

                    // A count of zero rows is rolled back and reported. Otherwise the delete is
                    // committed and the list and total are refreshed.
                    if (ct == 0)
                    {
                        this.tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้",
                                        "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        this.tr.Commit();
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว",
                                        "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.IdDel = "";
                        // Reloading lowers lbltotal_money_compen by the deleted amount, which
                        // frees room for the next save's limit check.
                        this.showDetail_res();
                        this.ClearData();
                    }
                }
                catch (Exception ex)
                {
                    // A null Connection means the transaction already ended, so no second rollback
                    // is attempted.
                    if (this.tr.Connection != null)
                    {
                        this.tr.Rollback();
                    }
                    MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + ex.Message,
                                    "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Loads one saved row by its hidden ID into the grantee labels and switches to delete
        /// mode. Amounts are shown with grouping; for example, 12500 becomes 12,500.00.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string id = this.dgMain.CurrentRow.Cells["ID"].Value.ToString();
                this.sb.Remove(0, this.sb.Length);

                sb.Append("SELECT tb_detail_po_res.ref_po_id_dept, tb_detail_po_res.ref_res_id, tb_detail_po_res.res_name, tb_detail_po_res.period_num,");
                sb.Append(" tb_detail_po_res.period_money, tb_detail_po_res.money_less, tb_detail_po_res.money_get, tb_detail_po_res.last_date,");
                sb.Append(" tb_detail_po_res.user_update, tb_detail_po_res.id,tb_detail_po_res.ref_project_id,date_sent");
                sb.Append(" FROM tb_detail_po_res ");
                sb.Append(" WHERE (tb_detail_po_res.id = @id)");

                System.Data.DataTable tbl = new System.Data.DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@id", id);

                da.Fill(tbl);

                // With no matching row, Rows[0] throws, and the catch shows the 'No Record'
                // message.
                this.IdDel = tbl.Rows[0]["id"].ToString();
                this.lblResID.Text = tbl.Rows[0]["ref_res_id"].ToString();
                this.lblResName.Text = tbl.Rows[0]["res_name"].ToString();
                double period_money = Convert.ToDouble(tbl.Rows[0]["period_money"].ToString());
                this.lblPeriod.Text = (period_money).ToString("#,##0.00");
                double money_less = Convert.ToDouble(tbl.Rows[0]["money_less"].ToString());
                this.lblMoneyLess.Text = (money_less).ToString("#,##0.00");
                double money_get = Convert.ToDouble(tbl.Rows[0]["money_get"].ToString());
                this.lblMoneyGet.Text = (money_get).ToString("#,##0.00");

                // A stored date that equals the mask's blank text, only spaces around the slashes,
                // is shown as an empty box instead.
                if (tbl.Rows[0]["date_sent"].ToString() == "  /  /    ")
                {
                    this.mskDateSent.Text = "";
                } else
                {
                    this.mskDateSent.Text = tbl.Rows[0]["date_sent"].ToString();
                }
               
                // There is no update path here: a loaded row can only be deleted or dismissed with
                // Cancel.
                this.btnSave.Enabled = false;
                this.btnDelete.Enabled = true;
                this.btnCancle.Enabled = true;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Returns to new-entry mode without touching the saved rows or the chosen set.
            this.ClearData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report receives the login id, project id and set id currently in the labels. It
            // is shown under the same MdiParent as this form.
            frmReportDetailPo_Research report = new frmReportDetailPo_Research(this.id_login,this.lblProject_Id.Text,this.lblPoIdDept.Text);
            report.MdiParent = this.MdiParent;
            report.Show();
        }
    }
}
