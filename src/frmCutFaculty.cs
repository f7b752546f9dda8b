/*
 * Lists the logged-in account's disbursement sets that are waiting to be cut and opens
 * frmCutFaculty2 to cut the selected one. A set is listed when its po_main status_work_id is 0 or
 * 3 and its project is linked to this citizen_id through tb_account_project with account_type 2,
 * within the chosen year and, when searching, the chosen budget. Load opens one shared
 * SqlConnection that every later query reuses, so searching, refreshing and cutting depend on Load
 * having run first. send1 and btnRefresh_Click build SQL in a shared StringBuilder and hand it to
 * ShowData, which fills dgMain and clears the stored selection. A cell click stores the row keys;
 * Cutpo then checks, per type_po_id, that the set has detail rows in the matching table (plus a
 * material/asset check for type 01 purchases) before showing frmCutFaculty2 modally and reloading
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    public partial class frmCutFaculty : Form
    {
        #region variable
        // ตัวแปรส่วนกลาง
        // user login
        private string user_login;
        // รหัสพนักงาน
        private string id_login;
        //รหัสภาควิชา
        private string depart_id;

        private string sub_department;
        // เช็คตัดยอดเป็นวัสดุ/ครุภัณฑ์
        private string type_gpsc;
        /// <summary>
        /// Copied by Cutpo from the hidden type_purchase column of the current row; the value "1"
        /// sends a type 01 set through the extra status and material/asset checks.
        /// </summary>
        private string type_perchese;

        /// <summary>
        /// Both status values are copied per cut from hidden grid columns; Cutpo only runs some
        /// counts when status_work_id is "0" or "7" and status_work_durable is "0" or "1".
        /// </summary>
        private string status_work_id;
        private string status_work_durable;

        /// <summary>
        /// Set from the constructor's sProjectActId; the activity id handed to frmCutFaculty2 is
        /// ProjectAct_id, which comes from column 14 of the selected row instead.
        /// </summary>
        private string gProjectActId;
        private string ProjectAct_id;
        #endregion
        #region ประกาศ connection
        // ตัวแปร  manageData
        private MyClass.manageData mData = new MyClass.manageData();

        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before the fields are
        /// set. Nothing is queried here; the grid stays empty until a search or refresh.
        /// </summary>
        public frmCutFaculty(string User_login, string Id_login, string Depart_id,string Sub_department,string sProjectActId)
        {
            InitializeComponent();

            user_login = User_login;
            id_login = Id_login;
            depart_id = Depart_id;

            sub_department = Sub_department;
            gProjectActId = sProjectActId;
        }
        #endregion 
        // สร้างตัวแปรในการรับค่า
        private string po_id_dept = "";
        /// <summary>
        /// Keys of the selected row. An empty po_id_dept means nothing is selected: ShowData and a
        /// finished cut reset both to "", and Cutpo refuses to run while po_id_dept is empty.
        /// </summary>
        private string project_id = "";

        /// <summary>
        /// Single connection shared by every query in the form; it is opened in Load and reused by
        /// the reader and all adapters, so it must stay open while the form is in use.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Shared SQL builder; each query path clears it with Remove(0, Length) before appending,
        /// otherwise the previous query text would sit in front of the new one.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Closes the connection if it is already open and then opens it, so the form starts with a
        /// freshly opened connection whatever state it was in.
        /// </summary>
        private void frmCutFaculty_Load(object sender, EventArgs e)
        {
            // เชื่อมต่ออยู่แล้ว
            if (conn.dbcon.State == ConnectionState.Open)
            {
                // ปิดการเชื่อมต่อ
                conn.dbcon.Close();
            }
            // เชื่อมต่อข้อมูล 
            conn.dbcon.Open();
        }

        /// <summary>
        /// Search path for the Search button and Enter in the keyword box: filters by the logged-in
        /// citizen_id, the year control and the budget control, and optionally by a keyword prefix.
        /// </summary>
        private void send1()
        {
            sb.Remove(0, sb.Length);
            // DISTINCT removes any fully identical result rows produced by the joins.
            sb.Append(" SELECT DISTINCT po_main.po_id_dept, ref_budget.budget_sname, ");
            // Owner name is prefix + first name + space + surname; with SQL Server's default
            // settings a NULL part makes the whole expression NULL, which ShowData turns into an
            // empty string.
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name, po_main.po_object,");
            sb.Append(" po_main.money_po, ref_product.product_name, ref_main_work.mwork_name, po_main.project_id, po_main.expenditure_id,");
            sb.Append(" po_main.type_po_id, po_main.type_gpsc,po_main.status_work_id, po_main.status_work_durable, po_main.type_purchase,");
            sb.Append(" po_main.project_activities_id, tb_project_activities.project_activities_name");
            // The INNER JOIN drops po_main rows without a matching project_main row; the other
            // joins are LEFT joins, so missing reference data only blanks columns.
            sb.Append(" FROM po_main INNER JOIN project_main ON po_main.project_id = project_main.project_id LEFT OUTER JOIN");
            sb.Append(" tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id LEFT OUTER JOIN");
            // ref_product and ref_main_work are matched by fiscal year (yr_id) as well as by id.
            sb.Append(" ref_product ON project_main.product_id = ref_product.product_id AND project_main.yr_id = ref_product.yr_id LEFT OUTER JOIN");
            sb.Append(" ref_main_work ON project_main.mwork_id = ref_main_work.mwork_id AND project_main.yr_id = ref_main_work.yr_id AND ");
            sb.Append(" ref_main_work.productID = project_main.product_id LEFT OUTER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            // Only status_work_id '0' or '3' are listed, and only account rows of type '2' for
            // this user grant visibility. Because tb_account_project is filtered here in WHERE,
            // its LEFT join acts like an inner join.
            sb.Append(" WHERE (po_main.status_work_id IN('0', '3')) AND (tb_account_project.account_type = '2')");
            sb.Append(" AND tb_account_project.citizen_id = @citizen_id");
            sb.Append(" AND project_main.yr_id = @yr_id");
            sb.Append(" AND po_main.ref_budget = @ref_budget");
            List<SqlParameter> parameters = new List<SqlParameter>();
            // A null id_login is sent as an empty string so the parameter always carries a value.
            parameters.Add(new SqlParameter("@citizen_id", id_login ?? ""));
            // Year and budget come from the custom controls as strings; ?? "" keeps a null out of
            // the parameter value.
            parameters.Add(new SqlParameter("@yr_id", Convert.ToString(cboYear.GetYearValue) ?? ""));
            parameters.Add(new SqlParameter("@ref_budget", Convert.ToString(cbo_budget.GetBudgetType) ?? ""));
            // The keyword filter is optional and is added only when the box has text.
            if (txtKeyword.Text != "")
            {
                // Prefix match: keyword "640" finds values such as "6400012". The text is passed
                // as a parameter, so any % or _ typed by the user still acts as a LIKE wildcard.
                sb.Append(" AND po_main.po_id_dept LIKE @keyword + '%'");
                parameters.Add(new SqlParameter("@keyword", txtKeyword.Text));
            }
            // ToArray feeds the params array of ShowData.
            ShowData(sb.ToString(), parameters.ToArray());
        }
        #region ShowData
        /// <summary>
        /// Runs sql on the shared connection and copies each reader row into a fixed 15-column
        /// DataTable by column name, so any query passed here must return po_id_dept, budget_sname,
        /// own_name, po_object, money_po, product_name, mwork_name, project_id, expenditure_id,
        /// type_po_id, type_gpsc, status_work_id, status_work_durable, type_purchase and
        /// project_activities_id.
        /// </summary>
        private void ShowData(string sql, params SqlParameter[] parameters)
        {
            // Wait cursor stays on while the grid is built and is reset at the end.
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            // Column order is the contract with the rest of the form: cells are read by index 0, 7
            // and 14 and by the names TypePoId, type_gpsc, status_work_id, status_work_durable and
            // type_purchase.
            dt.Columns.Add(new System.Data.DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("ผู้ขอเบิก", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("ผลผลิต", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("กิจกรรมหลัก", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("รหัสโครงการ", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("รหัสหมวดเงิน", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("TypePoId", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("type_gpsc", typeof(string)));

            dt.Columns.Add(new System.Data.DataColumn("status_work_id", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("status_work_durable", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("type_purchase", typeof(string)));
            dt.Columns.Add(new System.Data.DataColumn("รหัสกิจกรรม", typeof(string)));

            // Uses the connection opened in Load; no connection is opened here.
            SqlCommand cmd = new SqlCommand(sql, conn.dbcon);
            // A SqlParameter can belong to only one command, so callers build fresh parameters for
            // each call, as send1 and btnRefresh_Click do.
            if (parameters != null)
            {
                cmd.Parameters.AddRange(parameters);
            }
            // The reader occupies the shared connection until it is closed below; without MARS, no
            // other command can run on this connection before then.
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                System.Data.DataRow row = dt.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["budget_sname"].ToString();
                row[2] = dr["own_name"].ToString();
                row[3] = dr["po_object"].ToString();
                double amount = Convert.ToDouble(dr["money_po"]);
                row[4] = amount.ToString("#,##0.00");
                row[5] = dr["product_name"].ToString();
                row[6] = dr["mwork_name"].ToString();
                row[7] = dr["project_id"].ToString();
                row[8] = dr["expenditure_id"].ToString();
                row[9] = dr["type_po_id"].ToString();
                row[10] = dr["type_gpsc"].ToString();

                row[11] = dr["status_work_id"].ToString();
                row[12] = dr["status_work_durable"].ToString();
                row[13] = dr["type_purchase"].ToString();
                row[14] = dr["project_activities_id"].ToString();

                dt.Rows.Add(row);
            }
            dr.Close();
            // Binding replaces the whole grid; columns are generated from the DataTable, which is
            // why they can be styled by index right after.
            dgMain.DataSource = dt;

            // Shared grid styling is applied before the per-column settings below.
            MyClass.MyStyle s = new MyClass.MyStyle();
            s.SetDataGridView(dgMain);

            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgMain.Columns[0].Width = 100;
            dgMain.Columns[1].Width = 160;
            dgMain.Columns[2].Width = 140;
            dgMain.Columns[3].Width = 250;
            dgMain.Columns[5].Width = 150;
            dgMain.Columns[6].Width = 150;
            dgMain.Columns[7].Width = 150;
            dgMain.Columns[14].Width = 160;

            // Set id and budget columns stay in place while scrolling horizontally.
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;

            // Columns 8 to 13 are hidden but kept, because Cutpo reads type and status values from
            // them on the current row.
            dgMain.Columns[8].Visible = false;
            dgMain.Columns[9].Visible = false;
            dgMain.Columns[10].Visible = false;
            dgMain.Columns[11].Visible = false;
            dgMain.Columns[12].Visible = false;
            dgMain.Columns[13].Visible = false;

            // A reload discards the previous selection, so a row must be clicked again before
            // Cutpo will proceed.
            po_id_dept = "";
            project_id = "";

            this.Cursor = Cursors.Default;
        }
        #endregion
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stores the keys of the current row for Cutpo's "row selected" check. An empty grid (null
        /// CurrentRow) or a null cell value throws and lands in the catch.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                po_id_dept = dgMain.CurrentRow.Cells[0].Value.ToString();
                project_id = dgMain.CurrentRow.Cells[7].Value.ToString();
                ProjectAct_id = dgMain.CurrentRow.Cells[14].Value.ToString();
            }
            catch
            {
                // Fields assigned before the failing line keep their new values and later ones
                // keep their old values.
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Double-click is a shortcut for the cut button; the preceding cell click has already
        /// stored the row keys.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Cutpo();
        }

        /// <summary>
        /// Subscribed to frmCutFaculty2.DataUpdate in Cutpo; the grid reload after the dialog is
        /// done by Cutpo itself, not here.
        /// </summary>
        private void getPage(object sender, Data_arg2 e)
        {
            string s = e.ID1;
        }
        // ดูข้อมูลทั้งหมด
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Same query as send1 without the budget and keyword filters, so it lists every
            // waiting set of the chosen year; Cutpo also calls this with null arguments after a
            // cut.
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT DISTINCT po_main.po_id_dept, ref_budget.budget_sname, ");
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name, po_main.po_object,");
            sb.Append(" po_main.money_po, ref_product.product_name, ref_main_work.mwork_name, po_main.project_id, po_main.expenditure_id,");
            sb.Append(" po_main.type_po_id, po_main.type_gpsc,po_main.status_work_id, po_main.status_work_durable, po_main.type_purchase,");
            sb.Append(" po_main.project_activities_id, tb_project_activities.project_activities_name");
            sb.Append(" FROM po_main INNER JOIN project_main ON po_main.project_id = project_main.project_id LEFT OUTER JOIN");
            sb.Append(" tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id LEFT OUTER JOIN");
            sb.Append(" ref_product ON project_main.product_id = ref_product.product_id AND project_main.yr_id = ref_product.yr_id LEFT OUTER JOIN");
            sb.Append(" ref_main_work ON project_main.mwork_id = ref_main_work.mwork_id AND project_main.yr_id = ref_main_work.yr_id AND ");
            sb.Append(" ref_main_work.productID = project_main.product_id LEFT OUTER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE (po_main.status_work_id IN('0', '3')) AND (tb_account_project.account_type = '2')");
            sb.Append(" AND tb_account_project.citizen_id = @citizen_id");
            sb.Append(" AND project_main.yr_id = @yr_id");
            // New parameters are created inline for each call and passed through the params array.
            ShowData(sb.ToString(),
                new SqlParameter("@citizen_id", id_login ?? ""),
                new SqlParameter("@yr_id", Convert.ToString(cboYear.GetYearValue) ?? ""));
        }

        private void btnCutter_Click(object sender, EventArgs e)
        {
            Cutpo();
        }

        private void AddKeyParameters(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            cmd.Parameters.AddWithValue("@project_id", project_id);
        }

        /// <summary>
        /// Verifies that the selected set has detail data before allowing the cut, then opens
        /// frmCutFaculty2 for it. CountRecord holds the count from the table that matches typePO; a
        /// type no branch handles leaves it at 0 and the set is rejected. For type 01 purchases a
        /// second count, CountPerchas, must also be non-zero.
        /// </summary>
        private void Cutpo()
        {
            // po_id_dept is non-empty only after a row click since the last reload, so this is the
            // "row selected" test.
            if (po_id_dept != "")
            {
                // Keys are re-read from CurrentRow, so the cut uses the highlighted row even if it
                // moved since the last click, for example by arrow keys.
                po_id_dept = dgMain.CurrentRow.Cells[0].Value.ToString();
                project_id = dgMain.CurrentRow.Cells[7].Value.ToString();
                ProjectAct_id = dgMain.CurrentRow.Cells[14].Value.ToString();

                // Hidden columns are read by name; typePO decides which table must contain detail
                // rows.
                string typePO = dgMain.CurrentRow.Cells["TypePoId"].Value.ToString();
                type_gpsc = dgMain.CurrentRow.Cells["type_gpsc"].Value.ToString();
                type_perchese = dgMain.CurrentRow.Cells["type_purchase"].Value.ToString();

                status_work_id = dgMain.CurrentRow.Cells["status_work_id"].Value.ToString();
                status_work_durable = dgMain.CurrentRow.Cells["status_work_durable"].Value.ToString();

                // เชค่าว่าชุดเบิกนี้กรอกรายละเอียดแล้วหรือยัง
                DataTable de;
                SqlDataAdapter de1;
                // Both counts start at 0, so any path that runs no query is treated as missing
                // details.
                int CountRecord = 0, CountPerchas = 0;

                // Each branch below appends to this emptied builder; the type 06 chain clears it
                // again between its fallback queries.
                sb.Remove(0, sb.Length);
                // For type 01 the third character of project_id chooses between counting po_main
                // and counting po_detail.
                if (typePO == "01")
                {
                    // Substring(2, 1) is the third character, so project_id needs at least three
                    // characters or this throws. Example: "64A0001" gives "A", which is listed, so
                    // po_main is counted; "64Z0001" gives "Z" and falls to the po_detail count.
                    if (project_id.Substring(2, 1) == "A" || project_id.Substring(2, 1) == "B" ||
                        project_id.Substring(2, 1) == "C" ||
                        project_id.Substring(2, 1) == "D" ||
                        project_id.Substring(2, 1) == "J" ||
                        project_id.Substring(2, 1) == "Q" ||
                        project_id.Substring(2, 1) == "R" ||
                        project_id.Substring(2, 1) == "P" ||
                        project_id.Substring(2, 1) == "S" ||
                        project_id.Substring(2, 1) == "Y" ||
                        project_id.Substring(2, 1) == "O" ||
                        project_id.Substring(2, 1) == "N" ||
                        project_id.Substring(2, 1) == "F" ||
                        project_id.Substring(2, 1) == "H" ||
                        project_id.Substring(2, 1) == "I" ||
                        project_id.Substring(2, 1) == "L" ||
                        project_id.Substring(2, 1) == "M" ||
                        project_id.Substring(2, 1) == "T" ||
                        project_id.Substring(2, 1) == "K" ||
                        project_id.Substring(2, 1) == "W")
                    {
                        // With a listed letter, purchase type "1" with type_gpsc 1 or 2 is counted
                        // only when both statuses are in the allowed sets; every other combination
                        // counts the po_main row.
                        if (type_perchese == "1")
                        {
                            if (type_gpsc == "1" || type_gpsc == "2")
                            {
                                // A listed row with status_work_id "3" fails this test, so a type
                                // 01 purchase of gpsc 1 or 2 in status 3 keeps CountRecord at 0
                                // and gets the "details not entered" warning.
                                if (status_work_id == "0" || status_work_id == "7")
                                {
                                    if (status_work_durable == "0" || status_work_durable == "1")
                                    {
                                        // Counts the po_main row itself, so this is non-zero
                                        // whenever the selected key still exists.
                                        sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_main");
                                        sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                                        de = new DataTable();
                                        de1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                        AddKeyParameters(de1.SelectCommand);
                                        de1.Fill(de);
                                        CountRecord = Convert.ToInt32(de.Rows[0][0].ToString());
                                    }
                                }
                            }
                            else
                            {
                                sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_main");
                                sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                                de = new DataTable();
                                de1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddKeyParameters(de1.SelectCommand);
                                de1.Fill(de);
                                CountRecord = Convert.ToInt32(de.Rows[0][0].ToString());
                            }
                        }
                        else
                        {
                            sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_main");
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                            de = new DataTable();
                            de1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                            AddKeyParameters(de1.SelectCommand);
                            de1.Fill(de);
                            CountRecord = Convert.ToInt32(de.Rows[0][0].ToString());
                        }
                    }
                    else
                    {
                        // Letters outside the list need at least one po_detail row, matched
                        // through ref_project_id.
                        sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_detail");
                        sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id");
                        de = new DataTable();
                        de1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                        AddKeyParameters(de1.SelectCommand);
                        de1.Fill(de);
                        CountRecord = Convert.ToInt32(de.Rows[0][0].ToString());
                    }
                }
                // These five types are checked against the compensation table.
                if (typePO == "02" || typePO == "04" || typePO == "05" || typePO == "11" || typePO == "14")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM compensation");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id");
                    de = new DataTable();
                    de1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(de1.SelectCommand);
                    de1.Fill(de);
                    CountRecord = Convert.ToInt32(de.Rows[0][0].ToString());
                }
                if (typePO == "03")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM jorney_crown");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id");
                    de = new DataTable();
                    de1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(de1.SelectCommand);
                    de1.Fill(de);
                    CountRecord = Convert.ToInt32(de.Rows[0][0].ToString());
                }
                // Type 06 accepts details in any of four tables, tried in order: po_detail,
                // compensation, jorney_crown, tb_detail_po_res; the first non-zero count ends the
                // chain.
                if (typePO == "06")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_detail");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id");
                    DataTable dtCount = new DataTable();
                    SqlDataAdapter daCount = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(daCount.SelectCommand);
                    daCount.Fill(dtCount);
                    CountRecord = Convert.ToInt32(dtCount.Rows[0][0].ToString());
                    if (CountRecord == 0)
                    {
                        // Cleared before each fallback query; without it the new SELECT would be
                        // appended to the previous one.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM compensation");
                        sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id");
                        dtCount = new DataTable();
                        daCount = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                        AddKeyParameters(daCount.SelectCommand);
                        daCount.Fill(dtCount);
                        CountRecord = Convert.ToInt32(dtCount.Rows[0][0].ToString());
                        if (CountRecord == 0)
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM jorney_crown");
                            sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id");
                            dtCount = new DataTable();
                            daCount = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                            AddKeyParameters(daCount.SelectCommand);
                            daCount.Fill(dtCount);
                            CountRecord = Convert.ToInt32(dtCount.Rows[0][0].ToString());  
                        }
                        if (CountRecord == 0)
                        {
                            sb.Remove(0, sb.Length);
                            // This table keys on ref_po_id_dept, but the placeholder stays
                            // @po_id_dept to match AddKeyParameters.
                            sb.Append("SELECT COUNT(ref_po_id_dept) AS c1 FROM tb_detail_po_res");
                            sb.Append(" WHERE ref_po_id_dept = @po_id_dept AND ref_project_id = @project_id");
                            dtCount = new DataTable();
                            daCount = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                            AddKeyParameters(daCount.SelectCommand);
                            daCount.Fill(dtCount);
                            CountRecord = Convert.ToInt32(dtCount.Rows[0][0].ToString());
                        }
                    }
                }
                // Types 07, 08, 09, 10 and 12 each map to one table keyed by po_id_dept and
                // ref_project_id; only the table name changes.
                if (typePO == "07")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM tb_textPo");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @project_id");
                    de = new DataTable();
                    de1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(de1.SelectCommand);
                    de1.Fill(de);
                    CountRecord = Convert.ToInt32(de.Rows[0][0].ToString());
                }
                if (typePO == "08")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM public_utility");
                    sb.Append(" WHERE ref_project_id = @project_id AND po_id_dept = @po_id_dept");
                    DataTable dtCou = new DataTable();
                    SqlDataAdapter daCou = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(daCou.SelectCommand);
                    daCou.Fill(dtCou);
                    CountRecord = Convert.ToInt32(dtCou.Rows[0][0].ToString());
                }
                if (typePO == "09")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM magazine_detail");
                    sb.Append(" WHERE ref_project_id = @project_id AND po_id_dept = @po_id_dept");
                    DataTable dtCou = new DataTable();
                    SqlDataAdapter daCou = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(daCou.SelectCommand);
                    daCou.Fill(dtCou);
                    CountRecord = Convert.ToInt32(dtCou.Rows[0][0].ToString());
                }
                if (typePO == "10")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM supportsnru_detail");
                    sb.Append(" WHERE ref_project_id = @project_id AND po_id_dept = @po_id_dept");
                    DataTable dtCou = new DataTable();
                    SqlDataAdapter daCou = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(daCou.SelectCommand);
                    daCou.Fill(dtCou);
                    CountRecord = Convert.ToInt32(dtCou.Rows[0][0].ToString());
                }
                if (typePO == "12")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM instant_po");
                    sb.Append(" WHERE ref_project_id = @project_id AND po_id_dept = @po_id_dept");
                    DataTable dtCou = new DataTable();
                    SqlDataAdapter daCou = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(daCou.SelectCommand);
                    daCou.Fill(dtCou);
                    CountRecord = Convert.ToInt32(dtCou.Rows[0][0].ToString());
                }
                // Types 17 and 19 count po_main itself, so they pass whenever the selected key
                // exists.
                if (typePO == "17" || typePO == "19")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_main");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                    DataTable dtCou = new DataTable();
                    SqlDataAdapter daCou = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(daCou.SelectCommand);
                    daCou.Fill(dtCou);
                    CountRecord = Convert.ToInt32(dtCou.Rows[0][0].ToString());
                }
                // Types 18 and 20 match on a column named project_id rather than ref_project_id.
                if (typePO == "18")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM tb_detail_fund");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                    DataTable dtCou = new DataTable();
                    SqlDataAdapter daCou = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(daCou.SelectCommand);
                    daCou.Fill(dtCou);
                    CountRecord = Convert.ToInt32(dtCou.Rows[0][0].ToString());
                }
                if (typePO == "20")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM tb_public_fund");
                    sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                    DataTable dtCou = new DataTable();
                    SqlDataAdapter daCou = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(daCou.SelectCommand);
                    daCou.Fill(dtCou);
                    CountRecord = Convert.ToInt32(dtCou.Rows[0][0].ToString());
                }
                // Type 21 uses the ref_ column names, like tb_detail_po_res.
                if (typePO == "21")
                {
                    sb.Append("SELECT COUNT(ref_po_id_dept) AS c1 FROM tb_detail_pledge");
                    sb.Append(" WHERE ref_po_id_dept = @po_id_dept AND ref_project_id = @project_id");
                    DataTable dtCou = new DataTable();
                    SqlDataAdapter daCou = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    AddKeyParameters(daCou.SelectCommand);
                    daCou.Fill(dtCou);
                    CountRecord = Convert.ToInt32(dtCou.Rows[0][0].ToString());
                }
                // Zero means no detail rows for the set's type, or a type with no branch, so the
                // cut is refused and the selection is kept.
                if (CountRecord == 0)
                {
                    MessageBox.Show("ยังไม่กรอกรายละเอียดของชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Second stage: only type 01 with purchase type "1" gets the extra
                    // material/asset check; every other set that passed goes straight to the
                    // dialog.
                    sb.Remove(0, sb.Length);
                    if (typePO == "01")
                    {
                        if (type_perchese == "1")
                        {
                            // This one id_login value skips the material/asset views and only
                            // needs the po_main row to exist.
                            if (id_login != "1000000000001")
                            {//ถ้าวัสดุรับต้องเลิอกรายการว่าเป็นวัสดุหรือครุภัณฑ์
                                // type_gpsc "2" is checked in V_CheckDetail_Asset and "1" in
                                // v_material, each only when status_work_id is "0" or "7"; with
                                // any other status CountPerchas stays 0 and the cut is refused
                                // below.
                                if (type_gpsc == "2")
                                {
                                    if (status_work_id == "0" || status_work_id == "7")
                                    {
                                        sb.Append("SELECT COUNT(PO_MID) AS c1 FROM V_CheckDetail_Asset");
                                        sb.Append(" WHERE PO_MID = @po_id_dept AND PROJECT_ID = @project_id");
                                        de = new DataTable();
                                        de1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                        AddKeyParameters(de1.SelectCommand);
                                        de1.Fill(de);
                                        CountPerchas = Convert.ToInt32(de.Rows[0][0].ToString());
                                    }
                                }
                                else if (type_gpsc == "1")
                                {
                                    if (status_work_id == "0" || status_work_id == "7")
                                    {
                                        sb.Append("SELECT COUNT(po_mid) AS c1 FROM v_material");
                                        sb.Append(" WHERE po_mid = @po_id_dept AND project_id = @project_id");
                                        de = new DataTable();
                                        de1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                        AddKeyParameters(de1.SelectCommand);
                                        de1.Fill(de);
                                        CountPerchas = Convert.ToInt32(de.Rows[0][0].ToString());
                                    }
                                }
                                else
                                {
                                    // Other type_gpsc values only need the po_main row.
                                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_main");
                                    sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                                    de = new DataTable();
                                    de1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                    AddKeyParameters(de1.SelectCommand);
                                    de1.Fill(de);
                                    CountPerchas = Convert.ToInt32(de.Rows[0][0].ToString());
                                }
                            }
                            else
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_main");
                                sb.Append(" WHERE po_id_dept = @po_id_dept AND project_id = @project_id");
                                de = new DataTable();
                                de1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                                AddKeyParameters(de1.SelectCommand);
                                de1.Fill(de);
                                CountPerchas = Convert.ToInt32(de.Rows[0][0].ToString());
                            }
                            // Zero blocks the cut with a message pointing to the material/asset
                            // system; return skips the dialog and leaves the selection in place.
                            if (CountPerchas == 0)
                            {
                                MessageBox.Show("ยังไม่กรอกรายละเอียดวัสดุ/ครุภัณฑ์ กรุณากรอกข้อมูลในระบบบริหารจัดการวัสดุ/ระบบบริหารพัสดุ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }

                    // Passes the re-read keys plus the login context; ProjectAct_id is the
                    // activity id from column 14 of the selected row.
                    frmCutFaculty2 frmCutFId = new frmCutFaculty2(po_id_dept, project_id, user_login, id_login,depart_id,ProjectAct_id);
                    frmCutFId.DataUpdate += new frmCutFaculty2.DataLoad(getPage);
                    // ShowDialog blocks until the child form closes, so the reload that follows
                    // sees whatever it saved.
                    frmCutFId.ShowDialog();
                    // ดู refresh และ clear
                    btnRefresh_Click(null, null);
                    // ShowData inside the refresh has already reset these two fields; this repeats
                    // the reset.
                    po_id_dept = "";
                    project_id = "";
                }
            }
            else
            {
                // Reached when no row has been clicked since the last reload.
                MessageBox.Show("กรุณาเลือกชุดเบิกที่ต้องการตัดยอด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            send1();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the same search as the button; other keys are ignored.
            if (e.KeyCode == Keys.Return)
                send1();
        }
    }
}
