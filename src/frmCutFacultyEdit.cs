/*
 * Lists the signed-in user's pending disbursement sets from po_main and opens a second form to
 * edit how each set's amount is cut. send1 (Search button or Enter) and btnRefresh_Click build SQL
 * text in the shared StringBuilder and hand it to ShowData, which rebuilds the grid and clears the
 * remembered selection. A cell click stores the chosen row's set code, project id and activity id.
 * Cutpo, run by the edit button or a double-click, needs that selection: it counts detail rows in
 * the table that matches the set's type code, and only when some exist does it open
 * frmCutFaculty2Edit modally and reload the grid afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using finance_project.MyClass;

namespace finance_project
{
    public partial class frmCutFacultyEdit : Form
    {
        /// <summary>
        /// Login name, passed on to frmCutFaculty2Edit when a set is opened.
        /// </summary>
        private string user_login;
        /// <summary>
        /// Citizen id of the signed-in user; every listing query keeps only projects that
        /// tb_account_project links to this id with account_type '2', and the id is also passed to
        /// the edit form.
        /// </summary>
        private string id_login;
        /// <summary>
        /// Department id, forwarded unchanged to frmCutFaculty2Edit.
        /// </summary>
        private string depart_id;
        private string sub_department;
        private string type_gpsc;
        private string type_perchese;
        private string status_work_id;
        private string status_work_durable;
        private string gProjectActId;

        /// <summary>
        /// Activity id of the last clicked row, read from grid column 10 and handed to the edit
        /// form; unlike po_id_dept and project_id, a grid reload does not reset it.
        /// </summary>
        private string ProjectAct_id;

        /// <summary>
        /// Data access helper; its SelectByDataReader and SelectByDataTable calls run the SQL text
        /// built in this form.
        /// </summary>
        manageData mData = new manageData();
        /// <summary>
        /// Code of the selected set; an empty string means no row is selected, and Cutpo checks for
        /// that before doing any work. ShowData and Cutpo both set it back to empty.
        /// </summary>
        private string po_id_dept = "";
        /// <summary>
        /// Project id of the selected row, from grid column 7; it is set and cleared together with
        /// po_id_dept.
        /// </summary>
        private string project_id = "";

        /// <summary>
        /// A single builder shared by send1, the refresh handler and Cutpo; each one clears it with
        /// Remove(0, Length) before appending, so no query carries text left over from an earlier
        /// one.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Stores the caller's login context; no data is loaded here.
        /// </summary>
        public frmCutFacultyEdit(string User_login, string Id_login, string Depart_id, string Sub_department, string sProjectActId)
        {
            InitializeComponent();

            user_login = User_login;
            id_login = Id_login;
            depart_id = Depart_id;
            sub_department = Sub_department;
            gProjectActId = sProjectActId;
        }

        /// <summary>
        /// Nothing runs on load, so the grid stays empty until Search, Enter in the keyword box or
        /// the refresh button fills it.
        /// </summary>
        private void frmCutFacultyEdit_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Filtered listing, driven by the year picker, the budget picker and the optional keyword.
        /// </summary>
        private void send1()
        {
            sb.Remove(0, sb.Length);

            // Doubling single quotes keeps the typed text inside the quoted SQL literal; for
            // example O'Neil becomes O''Neil.
            string keyword = txtKeyword.Text.Replace("'", "''");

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
            // The first group of conditions takes statuses 1, 3 and 6 for projects tied to this
            // user, then narrows them by budget, keyword and year.
            sb.Append(" WHERE (po_main.status_work_id IN('1','3','6')) AND (tb_account_project.account_type = '2')");
            sb.Append(" AND tb_account_project.citizen_id = '" + id_login + "'");
            
            sb.Append(" AND po_main.ref_budget = '" + (cbo_budget.GetBudgetType) + "'");

            // The keyword matches as a prefix, so "64" matches "64001" but not "1640". Empty text
            // adds no filter at all.
            if (txtKeyword.Text != "")
            {
                sb.Append(" AND po_main.po_id_dept LIKE '" + keyword + "%'");
            }

            sb.Append(" AND project_main.yr_id = '" + (cboYear.GetYearValue) + "'");

            // SQL evaluates AND before OR, so this starts a second, alternative group: statuses 1
            // or 3 for the same user, budget and year, with the keyword tested against barcode_id1
            // instead of po_id_dept. A row that meets either group is listed, and DISTINCT
            // collapses duplicate result rows.
            sb.Append(" OR (po_main.status_work_id IN('1','3')) AND (tb_account_project.account_type = '2')");
            sb.Append(" AND tb_account_project.citizen_id = '" + id_login + "'");
            sb.Append(" AND po_main.ref_budget = '" + (cbo_budget.GetBudgetType) + "'");
            sb.Append(" AND project_main.yr_id = '" + (cboYear.GetYearValue) + "'");
            if (txtKeyword.Text != "")
            {
                sb.Append(" AND po_main.barcode_id1 LIKE '" + keyword + "%'");
            }

            // ShowData runs the query and replaces the grid contents.
            ShowData(sb.ToString());
        }

        /// <summary>
        /// Copies the query result into a new 11-column string table. The column positions fixed
        /// here are the ones the click handler and Cutpo read: 0 holds the set code, 7 the project
        /// id, 9 TypePoId and 10 the activity id.
        /// </summary>
        private void ShowData(string sql)
        {
            // The wait cursor covers the query and the grid rebuild, and the last line restores
            // it.
            this.Cursor = Cursors.WaitCursor; 
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("ผลผลิต", typeof(string)));
            dt.Columns.Add(new DataColumn("กิจกรรมหลัก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสหมวดเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("TypePoId", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));

            // Rows are read forward one at a time, and the reader is closed once the loop ends.
            SqlDataReader dr = mData.SelectByDataReader(sql);
            while (dr.Read())
            {
                DataRow _row = dt.NewRow();
                _row[0] = (string)dr["po_id_dept"].ToString();
                _row[1] = (string)dr["budget_sname"].ToString();
                _row[2] = (string)dr["own_name"].ToString();
                _row[3] = (string)dr["po_object"].ToString();
                // Amounts are formatted with thousands separators and two decimals; for example
                // 1234.5 becomes "1,234.50". Because the cell then holds text, the right alignment
                // set below is what lines the figures up.
                Double _soAmount = Convert.ToDouble(dr["money_po"]);
                _row[4] = _soAmount.ToString("#,##0.00");
                _row[5] = (string)dr["product_name"].ToString();
                _row[6] = (string)dr["mwork_name"].ToString();
                _row[7] = (string)dr["project_id"].ToString();
                _row[8] = (string)dr["expenditure_id"].ToString();
                _row[9] = (string)dr["type_po_id"].ToString();
                _row[10] = (string)dr["project_activities_id"].ToString();
                dt.Rows.Add(_row);
            }
            dr.Close();
        
            //ตัวกำหนดคุณสมบัติ
            dgMain.DataSource = dt;



            finance_project.MyClass.MyStyle _my = new MyStyle();

            // The shared style is applied first, so the per-column alignment, width, freezing and
            // visibility settings after it take precedence.
            _my.SetDataGridView(dgMain);
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgMain.Columns[0].Width = 100;
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[3].Width = 150;
            dgMain.Columns[5].Width = 150;
            dgMain.Columns[6].Width = 150;
            dgMain.Columns[7].Width = 150;

            // The set code and budget columns stay in view when the user scrolls sideways.
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;

            // The expenditure id and TypePoId columns are hidden but keep their values, so Cutpo
            // can still read TypePoId from the current row.
            dgMain.Columns[8].Visible = false;
            dgMain.Columns[9].Visible = false;

            // The earlier selection may no longer exist in the new rows, so it is cleared and the
            // user has to click a row again before Cutpo will proceed.
            po_id_dept = "";
            project_id = "";

            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stores the set code, project id and activity id of the current row. If there is no
        /// current row, as with an empty grid, the access throws and the catch shows an error box
        /// instead.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                po_id_dept = dgMain.CurrentRow.Cells[0].Value.ToString();
                project_id = dgMain.CurrentRow.Cells[7].Value.ToString();
                ProjectAct_id = dgMain.CurrentRow.Cells[10].Value.ToString();
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The first click of a double-click raises CellClick, so by the time this runs the
        /// selection is already stored and Cutpo behaves as the edit button does.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Cutpo();
        }

        /// <summary>
        /// Handler that Cutpo subscribes to the edit form's DataUpdate event.
        /// </summary>
        private void getPage(object sender, CutPoEdit_arg e)
        {
            string _stem = e.ID1;
        }

        /// <summary>
        /// Broader listing: it drops the budget and keyword filters and keeps the user, the
        /// selected year and statuses 1 and 3 only. Cutpo also calls it to reload the grid after
        /// the edit dialog closes.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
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
            sb.Append(" WHERE (po_main.status_work_id IN('1','3')) AND (tb_account_project.account_type = '2')");
            sb.Append(" AND tb_account_project.citizen_id = '" + id_login + "'");

            sb.Append(" AND project_main.yr_id = '" + (cboYear.GetYearValue) + "'");

            ShowData(sb.ToString());
        }

        private void btnCutter_Click(object sender, EventArgs e)
        {
            Cutpo();
        }

        /// <summary>
        /// Checks that the selected set already has detail rows before opening it for editing. The
        /// table that gets counted depends on the TypePoId code, and a count of zero blocks the
        /// dialog.
        /// </summary>
        private void Cutpo()
        {
            // An empty value means no row has been clicked since the last load or edit.
            if (po_id_dept != "")
            {
                // Re-reads the set code and project id from the row that is current now, which can
                // differ from the clicked row if the user has moved with the arrow keys.
                po_id_dept = dgMain.CurrentRow.Cells[0].Value.ToString();
                project_id = dgMain.CurrentRow.Cells[7].Value.ToString();
                // TypePoId is read by column name from hidden column 9 and picks which detail
                // table is counted below.
                string type_po_id = dgMain.CurrentRow.Cells["TypePoId"].Value.ToString();
                DataTable dtd;
                // Stays 0 when the type code matches none of the branches below, and that leads to
                // the warning at the end.
                int count_p1 = 0;

                // The type branches exclude one another, so only one of them appends to this
                // cleared builder; type 06 clears it again between its own queries.
                sb.Remove(0, sb.Length);

                if (type_po_id == "01")
                {
                    // Takes the third character of the project id, so "12A345" gives "A"; the id
                    // must be at least three characters long. Ids whose third character is one of
                    // the listed letters are counted in po_main, and all others in po_detail.
                    string _fsd = project_id.Substring(2, 1);
                    if (_fsd == "A" || _fsd == "B" || _fsd == "C" || _fsd == "D" || _fsd == "J" || _fsd == "Q" ||
                        _fsd == "R" || _fsd == "P" || _fsd == "S" || _fsd == "Y" || _fsd == "O" || _fsd == "N" ||
                        _fsd == "F" || _fsd == "H" || _fsd == "I" || _fsd == "L" || _fsd == "M" || _fsd == "T" || _fsd == "K")
                    {
                        // On this path po_main is only counted when the gpsc, status and durable
                        // fields hold the listed values; otherwise count_p1 stays 0.
                        if (type_perchese == "1")
                        {
                            if (type_gpsc == "1" || type_gpsc == "2")
                            {
                                if (status_work_id == "0" || status_work_id == "7")
                                {
                                    if (status_work_durable == "0" || status_work_durable == "1")
                                    {
                                        sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_main");
                                        sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND project_id = '" + project_id + "'");
                                        dtd = new DataTable();
                                        dtd = mData.SelectByDataTable(sb.ToString());
                                        count_p1 = Convert.ToInt32(dtd.Rows[0][0].ToString());
                                    }
                                }
                            }
                        }
                        else
                        {
                            sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_main");
                            sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND project_id = '" + project_id + "'");
                            dtd = new DataTable();
                            dtd = mData.SelectByDataTable(sb.ToString());
                            count_p1 = Convert.ToInt32(dtd.Rows[0][0].ToString());
                        }
                    }
                    else
                    {
                        // po_detail links to the project through ref_project_id rather than
                        // project_id.
                        sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_detail");
                        sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND ref_project_id = '" + project_id + "'");
                        dtd = new DataTable();
                        dtd = mData.SelectByDataTable(sb.ToString());
                        count_p1 = Convert.ToInt32(dtd.Rows[0][0].ToString());
                    }
                }
                // These four type codes all count their rows in compensation.
                if (type_po_id == "02" || type_po_id == "04" || type_po_id == "05" || type_po_id == "11")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM compensation");
                    sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND ref_project_id = '" + project_id + "'");
                    dtd = new DataTable();
                    dtd = mData.SelectByDataTable(sb.ToString());
                    count_p1 = Convert.ToInt32(dtd.Rows[0][0].ToString());
                }

                if (type_po_id == "03")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM jorney_crown");
                    sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND ref_project_id = '" + project_id + "'");
                    dtd = new DataTable();
                    dtd = mData.SelectByDataTable(sb.ToString());
                    count_p1 = Convert.ToInt32(dtd.Rows[0][0].ToString());
                }

                // Type 06 tries up to four tables in turn, po_detail, compensation, jorney_crown
                // and tb_detail_po_res, and stops at the first one with a nonzero count. For
                // example, 0 in po_detail and 2 in compensation gives 2, and the last two tables
                // are never queried.
                if (type_po_id == "06")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_detail");
                    sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND ref_project_id = '" + project_id + "'");
                    dtd = new DataTable();
                    dtd = mData.SelectByDataTable(sb.ToString());
                    count_p1 = Convert.ToInt32(dtd.Rows[0][0].ToString());

                    if (count_p1 == 0)
                    {
                        // The builder still holds the previous query, so it has to be cleared
                        // before the next table is tried.
                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM compensation");
                        sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND ref_project_id = '" + project_id + "'");
                        dtd = new DataTable();
                        dtd = mData.SelectByDataTable(sb.ToString());
                        count_p1 = Convert.ToInt32(dtd.Rows[0][0].ToString());

                        if (count_p1 == 0)
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM jorney_crown");
                            sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND ref_project_id = '" + project_id + "'");
                            dtd = new DataTable();
                            dtd = mData.SelectByDataTable(sb.ToString());
                            count_p1 = Convert.ToInt32(dtd.Rows[0][0].ToString());
                        }

                        if (count_p1 == 0) //สำหรับจัดซื้อ/จัดจ้าง เลือกจาก tb_detail_po_res แต่ไม่ได้เพิ่มลงใน po_detail
                        {
                            sb.Remove(0, sb.Length);
                            // This table names its key column ref_po_id_dept, so both the count
                            // and the filter use that name.
                            sb.Append("SELECT COUNT(ref_po_id_dept) AS c1 FROM tb_detail_po_res");
                            sb.Append(" WHERE ref_po_id_dept = '" + po_id_dept + "' AND ref_project_id = '" + project_id + "'");
                            dtd = new DataTable();
                            dtd = mData.SelectByDataTable(sb.ToString());
                            count_p1 = Convert.ToInt32(dtd.Rows[0][0].ToString());
                        }
                    }
                }

                if (type_po_id == "07")
                { 
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM tb_textPo");
                    sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND ref_project_id = '" + project_id + "'");
                    dtd = new DataTable();
                    dtd = mData.SelectByDataTable(sb.ToString());
                    count_p1 = Convert.ToInt32(dtd.Rows[0][0].ToString());
                }

                if (type_po_id == "08")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM public_utility");
                    sb.Append(" WHERE ref_project_id = '" + project_id + "' AND po_id_dept = '" + po_id_dept + "'");
                    DataTable dt = new DataTable();
                    dt = mData.SelectByDataTable(sb.ToString());
                    count_p1 = Convert.ToInt32(dt.Rows[0][0].ToString());

                }
                //ของเงินสดย่อย
                if (type_po_id == "09")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM magazine_detail");
                    sb.Append(" WHERE ref_project_id = '" + project_id + "' AND po_id_dept = '" + po_id_dept + "'");
                    DataTable dt = new DataTable();
                    dt = mData.SelectByDataTable(sb.ToString());
                    count_p1 = Convert.ToInt32(dt.Rows[0][0].ToString());
                }
                if (type_po_id == "10")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM supportsnru_detail");
                    sb.Append(" WHERE ref_project_id = '" + project_id + "' AND po_id_dept = '" + po_id_dept + "'");
                    DataTable dt = new DataTable();
                    dt = mData.SelectByDataTable(sb.ToString());
                    count_p1 = Convert.ToInt32(dt.Rows[0][0].ToString());
                }
                //จ่ายตรง
                if (type_po_id == "12")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM instant_po");
                    sb.Append(" WHERE ref_project_id = '" + project_id + "' AND po_id_dept = '" + po_id_dept + "'");
                    DataTable dt = new DataTable();
                    dt = mData.SelectByDataTable(sb.ToString());
                    count_p1 = Convert.ToInt32(dt.Rows[0][0].ToString());
                }
                //รายได้ลงnas ใช้ตารางเดียว2
                if (type_po_id == "17" || type_po_id == "19")
                {
                    // Types 17 and 19 count the set's own po_main row instead of a separate detail
                    // table.
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM po_main");
                    sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND project_id = '" + project_id + "'");
                    DataTable dt = new DataTable();
                    dt = mData.SelectByDataTable(sb.ToString());
                    count_p1 = Convert.ToInt32(dt.Rows[0][0].ToString());
                }

                //ค่าเช่า ชั่วคราว
                if (type_po_id == "18")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM tb_detail_fund");
                    sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND project_id = '" + project_id + "'");
                    DataTable dt = new DataTable();
                    dt = mData.SelectByDataTable(sb.ToString());
                    count_p1 = Convert.ToInt32(dt.Rows[0][0].ToString());
                }
                //เงินสะสม
                if (type_po_id == "20")
                {
                    sb.Append("SELECT COUNT(po_id_dept) AS c1 FROM tb_public_fund");
                    sb.Append(" WHERE po_id_dept = '" + po_id_dept + "' AND project_id = '" + project_id + "'");
                    DataTable dt = new DataTable();
                    dt = mData.SelectByDataTable(sb.ToString());
                    count_p1 = Convert.ToInt32(dt.Rows[0][0].ToString());
                }

                // Zero means no detail rows were found, or the type code was not recognised. The
                // user gets a warning, and the selection is kept so they can try again.
                if (count_p1 == 0)
                {
                    MessageBox.Show("ยังไม่กรอกรายละเอียดของชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The dialog is modal, so the reload and the clearing below only run after the
                    // user closes it.
                    frmCutFaculty2Edit frmCutFa2 = new frmCutFaculty2Edit(po_id_dept, project_id, user_login, id_login, depart_id, ProjectAct_id);
                    frmCutFa2.DataUpdate += new frmCutFaculty2Edit.DataLoad(getPage);
                    frmCutFa2.ShowDialog();
                    // Reloads through the refresh handler rather than send1, so the grid returns
                    // to the broader listing whatever filters were set before. ShowData clears the
                    // selection, and the next two lines clear it again.
                    btnRefresh_Click(null, null);
                    po_id_dept = "";
                    project_id = "";
                }

            }
            else
            {
                // Reached when no row has been selected since the grid last loaded.
                MessageBox.Show("กรุณาเลือกชุดเบิกที่ต้องการตัดยอด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Search and Enter in the keyword box both run the same filtered query.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            send1();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the search; other keys just type into the box.
            if (e.KeyCode == Keys.Return)
            {
                send1();
            }
        }
    }
}
