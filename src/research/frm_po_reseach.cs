using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using finance_project.MyClass;
using finance_project.BoxData;

namespace finance_project.research
{
    public partial class frm_po_reseach : Form
    {
        /// <summary>
        /// Helper whose SelectByDataTable, ExcuteByScalar and ExcuteData run SQL text for the combo
        /// lists, the DomoneyResult1 sums and the delete statements.
        /// </summary>
        manageData mData = new manageData();
        /// <summary>
        /// Holds dbcon, the one SqlConnection that Load opens and that every reader, adapter and
        /// transaction in this form uses.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Project picker rows; its four columns come from create_head_project and show_project
        /// fills them by index.
        /// </summary>
        DataTable dt_project = new DataTable();
        /// <summary>
        /// Rows bound to dgMain; CreateHeadPo defines its eight columns once and ShowPoData clears
        /// and refills them.
        /// </summary>
        DataTable dtPo = new DataTable();
        /// <summary>
        /// Activity picker rows bound to dgProject_activities; columns from CreateHeadProject_act.
        /// </summary>
        DataTable dt_project_act = new DataTable();
        /// <summary>
        /// Shared query buffer: each method empties it with Remove(0, Length) before appending, so
        /// a query must be turned into a string before any other method that also writes to sb is
        /// called.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Login and context values from the constructor; user_login fills user_update and filters
        /// po_main sums, id_login filters account tables by citizen_id and is logged on delete,
        /// depart_id goes into dept_id, own_id holds the picked owner's citizen id and
        /// Project_actID the loaded activity.
        /// </summary>
        string user_login, id_login, depart_id, sub_department, own_id, budget_id, Project_actID;
        /// <summary>
        /// Activity id passed to the constructor; Load loads it only when projectid is not empty.
        /// </summary>
        string project_act_id_send;
        /// <summary>
        /// Picker mode, "own_pc" or "sub_parties_name", set by the text box that opened pn_showdata
        /// so current_dg_showperson knows where the chosen row goes.
        /// </summary>
        string id_person = null;
        /// <summary>
        /// ProjectID is the project of the loaded activity, set by ShowDataProject_act; projectid
        /// is the value the form was opened with.
        /// </summary>
        string ProjectID, projectid;
        /// <summary>
        /// Id of the sub-payee last clicked in list_sub_parties; btn_del_sub_parties only acts
        /// while it is not empty.
        /// </summary>
        string id_del_sub_parties = null;
        /// <summary>
        /// Expenditure id of the set loaded by search_po, compared in btn_edit_Click with the newly
        /// chosen one.
        /// </summary>
        string expenditureId;
        /// <summary>
        /// Amount of the set loaded by search_po as text, added back to the remaining money when
        /// editing within the same expenditure group.
        /// </summary>
        string moneypo;
        string TypePo;
        string DeptID;
        DataTable dt_moneypo_project;
        /// <summary>
        /// Result of the MAX query in AutoPoIdDept.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Row loaded by search_po for the set being viewed or edited.
        /// </summary>
        DataTable dt_po_dept;
        /// <summary>
        /// Search results shown in dg_showperson; rebuilt with fresh columns on each search.
        /// </summary>
        DataTable dt_person;
        CurrentDate cDate;
        /// <summary>
        /// Transaction shared by save and edit; only one is open at a time because the handlers run
        /// on the UI thread.
        /// </summary>
        SqlTransaction tr;

        /// <summary>
        /// Stores the login and context values, then builds the three grid schemas before any data
        /// arrives.
        /// </summary>
        public frm_po_reseach(string user_log, string id_log, string Depart_id, string Sub_department, string Project_id_send,
            string project_Act_id)
        {
            InitializeComponent();
            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            projectid = Project_id_send;
            project_act_id_send = project_Act_id;
            // The header builders run once here; a second call would add columns with the same
            // names, which DataTable rejects with an exception.
            create_head_project();
            CreateHeadPo();
            CreateHeadProject_act();       
        }

        private void frm_po_reseach_Load(object sender, EventArgs e)
        {
            // Closes a connection left open and then opens it again, so every query below starts
            // from an open connection.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            //get data
            ComboBudget();
            ComboTypePo();
            ComboTypePo_Res();
            // Shows the incoming id; ShowDataProject_act later overwrites it with the id of the
            // activity's project.
            txtProjectID.Text = projectid;

            cDate = new CurrentDate();
            // Defaults the request date to today in the format CurrentDate supplies.
            msk_date.Text = cDate.ShortDate;

            // The first three characters of the passed id pick year and budget: for an id starting
            // "613", the year key is "61" and the budget id "3".
            if (projectid != "")
            {
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "SelectBudget";
                cmd1.CommandType = System.Data.CommandType.StoredProcedure;
                cmd1.Connection = conn.dbcon;
                SqlDataAdapter da = new SqlDataAdapter(cmd1);
                // The stored procedure is asked for the budget whose id is the third character of
                // the project id.
                da.SelectCommand.Parameters.Add("@BudgetID", SqlDbType.VarChar).Value = projectid.Substring(2, 1);
                DataTable dt = new DataTable();
                da.Fill(dt);
                cboBudget.SelectedValue = projectid.Substring(2, 1);
                // Reads the first returned row, so the procedure has to return the budget for that
                // id; the short name is written into the combo text.
                cboBudget.Text = dt.Rows[0]["budget_sname"].ToString();

                // The year control gets the two-digit key and its four-digit form, e.g. "61" and
                // "2561".
                cboYear.SetYearValue(projectid.Substring(0, 2), "25" + projectid.Substring(0, 2));
                
                // Loads the activity passed in, which also sets ProjectID, Project_actID, the
                // money boxes and the set grid.
                ShowDataProject_act(project_act_id_send);
            }

            // Needs cboTypePo to have a selected item, which ComboTypePo provides with its single
            // row.
            TypePo = cboTypePo.SelectedValue.ToString();
        }

        /// <summary>
        /// Binds every budget from ref_budget, showing the short name and using budget_id as the
        /// value that the project and activity queries filter on.
        /// </summary>
        void ComboBudget()
        {
            DataTable dt1 = new DataTable();
            string sql1 = "SELECT budget_id, budget_sname FROM ref_budget";
            SqlDataAdapter da1 = new SqlDataAdapter(sql1, conn.dbcon);
            da1.Fill(dt1);
            cboBudget.DataSource = dt1;
            cboBudget.ValueMember = "budget_id";
            cboBudget.DisplayMember = "budget_sname";
        }

        /// <summary>
        /// Lists set types, limited by the WHERE clause to id '06'; value and display members are
        /// set before DataSource so the combo binds to the right columns straight away.
        /// </summary>
        void ComboTypePo()
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT type_po_id, type_po_detail FROM type_po");
            sb.Append(" WHERE type_po_id IN('06')");
            sb.Append(" ORDER BY type_po_id ASC");
            DataTable dtTypepo = new DataTable();
            dtTypepo = mData.SelectByDataTable(sb.ToString());
            cboTypePo.ValueMember = "type_po_id";
            cboTypePo.DisplayMember = "type_po_detail";
            cboTypePo.DataSource = dtTypepo;
        }

        /// <summary>
        /// Lists research set types limited to ids 01, 02, 04 and 05; the selected value is written
        /// to tb_type_po_research on save and edit.
        /// </summary>
        void ComboTypePo_Res()
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT id_type_po_res, type_po_res FROM type_po_research");
            sb.Append(" WHERE id_type_po_res IN('01','02','04','05')");
            sb.Append(" ORDER BY id_type_po_res ASC");
            DataTable dtTypepo = new DataTable();
            dtTypepo = mData.SelectByDataTable(sb.ToString());
            cboType_po_res.ValueMember = "id_type_po_res";
            cboType_po_res.DisplayMember = "type_po_res";
            cboType_po_res.DataSource = dtTypepo;
        }

        /// <summary>
        /// Returns the next running number for a set code, counted per activity slice and year:
        /// characters 9 to 13 of the id (Substring(8, 5)) and its first two characters. The id must
        /// be at least 13 characters long.
        /// </summary>
        int AutoPoIdDept(string activity_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT MAX(value1) AS MaxValue FROM tb_po_id_dept WHERE ref_activity_id = '" + activity_id.Substring(8, 5) + "'");
            sb.Append(" AND ref_yr = '" + activity_id.Substring(0, 2) + "'");
            dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.Fill(dt);
            int newID;      

            // MAX over no matching rows gives NULL, whose text is empty, so numbering starts at 1;
            // otherwise it goes one above the highest stored value, e.g. 41 gives 42.
            if (dt.Rows[0][0].ToString() != "")
            {               
                newID = Convert.ToInt32(dt.Rows[0][0]) + 1;
            }
            else
            {
                newID = 1;
            }
            return newID;
        }

        private void txtProjectID_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Thai headers for the project picker: id, name, budget type, amount, in the order
        /// show_project fills them.
        /// </summary>
        void create_head_project()
        {
            dt_project.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("ประเภทงบ", typeof(string)));
            dt_project.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
        }

        /// <summary>
        /// Lists the projects the logged-in citizen holds accounts for, within the chosen budget
        /// and year and whose id contains the text of txtProjectID.
        /// </summary>
        void show_project(string project_id)
        {
            dt_project.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT tb_account_project.project_id, project_main.project_name, ref_budget.budget_sname, project_main.money");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_budget ON project_main.budget_id = ref_budget.budget_id");
            sb.Append(" WHERE tb_account_project.citizen_id='" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            // The typed part is passed as a parameter and wrapped in wildcards, so "123" matches
            // any id that contains 123.
            sb.Append(" AND (project_main.project_id LIKE '%' + @project_id + '%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
            SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                DataRow row = dt_project.NewRow();
                row[0] = dr["project_id"];
                row[1] = dr["project_name"];
                row[2] = dr["budget_sname"];
                // The amount is converted to a number and stored as text with grouping and two
                // decimals, e.g. 150000 becomes "150,000.00".
                double project_money = Convert.ToDouble(dr["money"].ToString());
                row[3] = project_money.ToString("#,##0.00");
                dt_project.Rows.Add(row);
            }
            dr.Close();
            // Column widths and alignments can only be set after binding, because the grid creates
            // its columns from the DataTable.
            dgProject.DataSource = dt_project;

            MyStyle ss = new MyStyle();
            ss.SetDataGridView(dgProject);
            dgProject.Columns[0].Frozen = true;
            dgProject.Columns[0].Width = 120;
            dgProject.Columns[1].Width = 230;
            dgProject.Columns[2].Width = 100;
            dgProject.Columns[3].Width = 80;
            dgProject.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        private void btn_close_pn_project_Click(object sender, EventArgs e)
        {
            pn_project.Visible = false;
        }

        /// <summary>
        /// Enter or Down moves focus into the project grid, but only when an id has been typed.
        /// </summary>
        private void txtProjectID_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtProjectID.Text != "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    dgProject.Focus();
                }
                if (e.KeyCode == Keys.Down)
                {
                    dgProject.Focus();
                }
            }

        }

        /// <summary>
        /// Enter on a project row takes that row like a double click.
        /// </summary>
        private void dgProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CurrentDgProject();
               
            }
        }

        private void dgProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CurrentDgProject();
        }

        /// <summary>
        /// Takes the id in the first cell of the current row; without a current row the access
        /// throws and a "No Record" message is shown instead.
        /// </summary>
        void CurrentDgProject()
        {
            try
            {
                ProjectID = dgProject.CurrentRow.Cells[0].Value.ToString();
                ShowDataProject(ProjectID);
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ShowDataProject(string project_id)
        {
        }

        /// <summary>
        /// Locks the set entry area once the activity's spending period has ended: detail group,
        /// grid, search box and save/edit/delete buttons are disabled and the yellow expiry panel
        /// is placed over the form.
        /// </summary>
        void SetEnabledFalse()
        {
            g2.Enabled = false;
            g3.Enabled = false;
            btn_save_po.Enabled = false;
            btn_edit.Enabled = false;
            btnDel.Enabled = false;
            txtKeyword.Enabled = false;
            pnExpire.Location = new Point(184, 197);
            pnExpire.Visible = true;
        }

        /// <summary>
        /// Reopens entry, but leaves edit and delete disabled; those are switched on only when
        /// search_po loads an existing set.
        /// </summary>
        void SetEnabledTrue()
        {
            g2.Enabled = true;
            g3.Enabled = true;
            btn_save_po.Enabled = true;
            txtKeyword.Enabled = true;
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Eight columns: set code, date, requester, type, letter number, purpose, amount, project
        /// id; ShowPoData fills them by index and dgMain_CellClick reads column 0 as the set code.
        /// </summary>
        void CreateHeadPo()
        {
            dtPo.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ชื่อผู้เบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("ประเภทชุดเบิก", typeof(string)));
            dtPo.Columns.Add(new DataColumn("หนังสือราชการ", typeof(string)));
            dtPo.Columns.Add(new DataColumn("วัตถุประสงค์", typeof(string)));
            dtPo.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dtPo.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
        }

        /// <summary>
        /// Fills dgMain with every set of the current activity, joining person and prefix to build
        /// the requester's full name.
        /// </summary>
        void ShowPoData()
        {
            dtPo.Clear();
            sb.Remove(0, sb.Length);
            // LEFT joins keep sets whose owner or type has no match; the missing name then reads
            // back as empty text.
            sb.Append("SELECT po_main.po_id_dept, po_main.po_date, tb_prefix.PREFIX_NAME+''+tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name,");
            sb.Append(" type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.project_id");
            sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE po_main.project_activities_id = '" + Project_actID + "'");
            // Sorts newest first by turning the code into a number without its slash: "12/2561"
            // becomes 122561 and "9/2561" becomes 92561, so 12 comes before 9.
            sb.Append(" ORDER BY CONVERT(int, REPLACE(po_main.po_id_dept, '/', '')) DESC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            SqlDataReader dr = cmd.ExecuteReader();

            while (dr.Read())
            {
                DataRow row = dtPo.NewRow();
                row[0] = dr["po_id_dept"].ToString();
                row[1] = dr["po_date"].ToString();
                row[2] = dr["own_name"].ToString();
                row[3] = dr["type_po_detail"].ToString();
                row[4] = dr["book_id"].ToString();
                row[5] = dr["po_object"].ToString();
                // The amount is shown formatted, e.g. 2500 as "2,500.00"; search_po reloads the
                // raw value from the database rather than this text.
                double money = Convert.ToDouble(dr["money_po"]);
                row[6] = money.ToString("#,##0.00");
                row[7] = dr["project_id"].ToString();
                dtPo.Rows.Add(row);
            }
            dr.Close();
            dgMain.DataSource = dtPo;

            MyStyle ss = new MyStyle();
            ss.SetDataGridView(dgMain);
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 100;
            dgMain.Columns[2].Width = 150;
            dgMain.Columns[3].Width = 100;
            dgMain.Columns[4].Width = 100;
            dgMain.Columns[5].Width = 200;
            dgMain.Columns[6].Width = 100;
            dgMain.Columns[7].Width = 120;

        }

        /// <summary>
        /// Every keystroke drops own_id, so a name typed by hand without picking a row leaves
        /// own_id empty and save or edit refuses the set.
        /// </summary>
        private void txt_own_po_name_TextChanged(object sender, EventArgs e)
        {
            own_id = "";
            if (txt_own_po_name.Text != "")
            {
                // A non-empty name opens the person picker in owner mode and searches tb_person
                // with the typed text.
                id_person = "own_pc";
                pn_showdata.Location = new Point(180, 230);
                pn_showdata.Visible = true;
                pn_showdata.TabIndex = 6;
                show_data_person(txt_own_po_name.Text, "1");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        /// <summary>
        /// Fills the shared picker grid from one of three sources chosen by keyword2: "1" people by
        /// full name, "2" parties by name, "3" sub-payees by Thai first and last name. Each query
        /// returns id then name, read by position.
        /// </summary>
        void show_data_person(String keyword1, String keyword2)
        {
            dg_showperson.DataSource = null;
            // A fresh table replaces the previous one, because the column headers differ between
            // modes.
            dt_person = new DataTable();
            sb.Remove(0, sb.Length);
            if (keyword2 == "1")
            {
                dt_person.Columns.Add(new DataColumn("รหัสประจำตัวประชาชน", typeof(string)));
                dt_person.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
                
                sb.Append("SELECT CITIZEN_ID, tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME AS per_name");
                sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                // The typed text is a parameter wrapped in wildcards, so any part of the full name
                // matches.
                sb.Append(" WHERE tb_prefix.PREFIX_NAME + '' + T_NAME + ' ' + T_SURNAME LIKE '%' + @keyword + '%'");
            }
            if (keyword2 == "2")
            {
                dt_person.Columns.Add(new DataColumn("รหัสหลักผู้ขาย", typeof(string)));
                dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                
                sb.Append("SELECT parties_id, parties_name FROM tb_parties");
                sb.Append(" WHERE parties_name LIKE '%' + @keyword + '%'");
            }
            if (keyword2 == "3")
            {
                dt_person.Columns.Add(new DataColumn("รหัส", typeof(string)));
                dt_person.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
                sb.Append(" SELECT citizen_id,prefix_name+fnamethai+' '+lnamethai AS subpartiesName FROM tb_sub_partiesNew");
                sb.Append(" WHERE fnamethai+' '+lnamethai LIKE '%' + @keyword + '%'");
            }

            SqlCommand comm = new SqlCommand(sb.ToString(), conn.dbcon);
            comm.Parameters.AddWithValue("@keyword", keyword1);
            SqlDataReader dr = comm.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt_person.NewRow();
                row[0] = dr[0];
                row[1] = dr[1];
                dt_person.Rows.Add(row);
            }
            dr.Close();
            dg_showperson.DataSource = dt_person;

            MyStyle ss = new MyStyle();
            ss.SetDataGridView(dg_showperson);
            // Column 0 holds the id; it is hidden but current_dg_showperson still reads it.
            dg_showperson.Columns[0].Visible = false;
            dg_showperson.Columns[1].Width = 230;
        }

        private void btn_close_pn_Click(object sender, EventArgs e)
        {
            pn_showdata.Visible = false;
        }

        private void dg_showperson_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                current_dg_showperson();
            }
        }

        /// <summary>
        /// Puts the picked picker row where id_person says; a missing current row throws and is
        /// reported as "No Record".
        /// </summary>
        void current_dg_showperson()
        { 
            try 
            { 
                string idpersent = dg_showperson.CurrentRow.Cells[0].Value.ToString();
                if(idpersent != "")
                { 
                    if(id_person == "own_pc") 
	                { 
		                // Setting the name text first runs txt_own_po_name_TextChanged, which
		                // clears own_id and reopens the picker, so own_id is assigned and the
		                // panel hidden only after it.
		                txt_own_po_name.Text = dg_showperson.CurrentRow.Cells[1].Value.ToString(); 
		                own_id = idpersent; 
		                pn_showdata.Visible = false; 
                        cboTypePo.Focus();
	                } 
	                if(id_person == "sub_parties_name") 
	                { 
		                // Each list item is the name, a space, then the id; save, edit and
		                // list_sub_parties_Click take the id back as the last 10 characters, e.g.
		                // "Some Name 1234567890" gives "1234567890".
		                string sub_parties_name_id = dg_showperson.CurrentRow.Cells[1].Value.ToString() + " " + idpersent;
		                // An item with exactly the same text is refused, so a sub-payee can be in
		                // the list only once.
		                for(int i=0; i<list_sub_parties.Items.Count; i++) 
		                { 
			                if(sub_parties_name_id == list_sub_parties.Items[i].ToString()) 
			                { 
				                MessageBox.Show("ผู้รับเงินย่อยซ้ำ ไม่สามารถเพิ่มได้","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				                txt_sub_parties_name.Focus();
				                return; 
			                } 
		                } 
		                // Added only to the list box; the rows are written to po_sub_parties when
		                // the set is saved or edited.
		                list_sub_parties.Items.Add(sub_parties_name_id); 
		                pn_showdata.Visible = false;
		                txt_sub_parties_name.Clear();
                        txt_sub_parties_name.Focus();
	                }
	            }
            }
            catch
            {
                MessageBox.Show("No Record","ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs one statement on the given connection without a transaction.
        /// </summary>
        void manage_data(String sql, SqlConnection conn)
        {
            SqlCommand comm = new SqlCommand(sql, conn);
            comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns how much may still be requested in the chosen expenditure group of the current
        /// activity. Codes beginning with 4 other than 491 share one pool, 491 stands alone, codes
        /// beginning with 5 other than 590 share one pool, 590 stands alone and any other code is
        /// its own group.
        /// </summary>
        Double DomoneyResult1()
        {
            Double moneyResult1 = 0;
            Double money_use = 0;
            try
            {
                QueryExpen qMenber = new QueryExpen();
                DataTable dtMember = new DataTable();
                // When this citizen has personal allocation rows for the activity, a personal
                // limit is also worked out and applied at the end.
                dtMember = qMenber.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                if (dtMember.Rows.Count > 0)
                {
                    // Looks at the first character of the selected code, e.g. "421" gives "4", so
                    // 421 and 431 count against the same pool.
                    if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cbo_expenditure.SelectedValue.ToString() != "491")
                    {
                        // Personal side: the citizen's allocations in this pool
                        // (tb_account_expenditure) minus the sets entered under user_login in the
                        // same pool.
                        sb.Remove(0, sb.Length);
                        sb = sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('491') ");
                        // An empty result text, as from a SUM over no rows, leaves money_use at 0.
                        object men1 = mData.ExcuteByScalar(sb.ToString());
                        if (men1 != null && men1.ToString() != "")
                        {
                            money_use = Convert.ToDouble(men1);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "'");
                        sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('491') ");
                        object mon3 = mData.ExcuteByScalar(sb.ToString());
                        if (mon3.ToString() != "")
                        {
                            double money_use2 = Convert.ToDouble(mon3);
                            // Example: allocation 10,000 and own sets 4,000 leave a personal limit
                            // of 6,000.
                            money_use = money_use - money_use2;
                        }

                    }
                    else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cbo_expenditure.SelectedValue.ToString() == "491")
                    {
                        // Personal side for code 491 alone: its allocation minus own sets on 491.
                        sb.Remove(0, sb.Length);
                        sb = sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '491' ");
                        object mon = mData.ExcuteByScalar(sb.ToString());
                        if (mon != null && mon.ToString() != "")
                        {
                            money_use = Convert.ToDouble(mon);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "'");
                        sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '491'");
                        object mon2 = mData.ExcuteByScalar(sb.ToString());
                        if (mon2.ToString() != "")
                        {
                            double money_use2 = Convert.ToDouble(mon2);
                            money_use = money_use - money_use2;
                        }
                    }
                    else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cbo_expenditure.SelectedValue.ToString() != "590")
                    {
                        // Personal side for the 5 pool without 590.
                        sb.Remove(0, sb.Length);
                        sb = sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id NOT IN ('590') ");
                        object mon4 = mData.ExcuteByScalar(sb.ToString());
                        if (mon4 != null && mon4.ToString() != "")
                        {
                            money_use = Convert.ToDouble(mon4);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "'");
                        sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id NOT IN ('590') ");
                        object mon5 = mData.ExcuteByScalar(sb.ToString());
                        if (mon5.ToString() != "")
                        {
                            double money_use2 = Convert.ToDouble(mon5);
                            money_use = money_use - money_use2;
                        }

                    }
                    else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cbo_expenditure.SelectedValue.ToString() == "590")
                    {
                        // Personal side for code 590 alone.
                        sb.Remove(0, sb.Length);
                        sb = sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' AND SUBSTRING(ref_expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND ref_expenditure_id = '590' ");
                        object mon6 = mData.ExcuteByScalar(sb.ToString());
                        if (mon6 != null && mon6.ToString() != "")
                        {
                            money_use = Convert.ToDouble(mon6);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND user_update = '" + user_login + "'");
                        sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                        sb.Append(" AND expenditure_id = '590'");
                        object mon7 = mData.ExcuteByScalar(sb.ToString());
                        if (mon7.ToString() != "")
                        {
                            double money_use2 = Convert.ToDouble(mon7);
                            money_use = money_use - money_use2;
                        }
                    }
                    else
                    {
                        // Personal side for any other code, matched exactly on the selected
                        // expenditure id.
                        sb.Remove(0, sb.Length);
                        sb = sb.Append("SELECT sum(money) FROM tb_account_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND ref_expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                        sb.Append(" AND citizen_id = '" + id_login + "' ");
                        object mon8 = mData.ExcuteByScalar(sb.ToString());
                        if (mon8 != null && mon8.ToString() != "")
                        {
                            money_use = Convert.ToDouble(mon8);
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                        sb.Append(" AND expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "' AND user_update = '" + user_login + "' ");
                        object mon9 = mData.ExcuteByScalar(sb.ToString());
                        if (mon9.ToString() != "")
                        {
                            double money_use2 = Convert.ToDouble(mon9);
                            money_use = money_use - money_use2;
                        }
                    }
                }

                // Activity side: the pool's budget in project_detail_expenditure minus the sets of
                // every user in the same pool.
                if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cbo_expenditure.SelectedValue.ToString() != "491")
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    object men1 = mData.ExcuteByScalar(sb.ToString());
                    if (men1 != null && men1.ToString() != "")
                    {
                        moneyResult1 = Convert.ToDouble(men1);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('491')");
                    object men2 = mData.ExcuteByScalar(sb.ToString());
                    if (men2.ToString() != "")
                    {
                        double money_resultuse = Convert.ToDouble(men2);
                        // Example: a pool budget of 50,000 with 30,000 already in sets leaves
                        // 20,000.
                        moneyResult1 = moneyResult1 - money_resultuse;
                    }
                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cbo_expenditure.SelectedValue.ToString() == "491")
                {
                    // Activity side for code 491 alone.
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    object men3 = mData.ExcuteByScalar(sb.ToString());
                    if (men3 != null && men3.ToString() != "")
                    {
                        moneyResult1 = Convert.ToDouble(men3);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '491'");
                    object men4 = mData.ExcuteByScalar(sb.ToString());
                    if (men4.ToString() != "")
                    {
                        double money_resultuse = Convert.ToDouble(men4);
                        moneyResult1 = moneyResult1 - money_resultuse;
                    }
                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cbo_expenditure.SelectedValue.ToString() != "590")
                {
                    // Activity side for the 5 pool without 590.
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    object men5 = mData.ExcuteByScalar(sb.ToString());
                    if (men5 != null && men5.ToString() != "")
                    {
                        moneyResult1 = Convert.ToDouble(men5);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id NOT IN ('590')");
                    object men6 = mData.ExcuteByScalar(sb.ToString());
                    if (men6.ToString() != "")
                    {
                        double money_resultuse = Convert.ToDouble(men6);
                        moneyResult1 = moneyResult1 - money_resultuse;
                    }
                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cbo_expenditure.SelectedValue.ToString() == "590")
                {
                    // Activity side for code 590 alone.
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    object men7 = mData.ExcuteByScalar(sb.ToString());
                    if (men7 != null && men7.ToString() != "")
                    {
                        moneyResult1 = Convert.ToDouble(men7);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND SUBSTRING(expenditure_id, 1, 1) = '" + cbo_expenditure.SelectedValue.ToString().Substring(0, 1) + "' ");
                    sb.Append(" AND expenditure_id = '590'");
                    object men8 = mData.ExcuteByScalar(sb.ToString());
                    if (men8.ToString() != "")
                    {
                        double money_resultuse = Convert.ToDouble(men8);
                        moneyResult1 = moneyResult1 - money_resultuse;
                    }
                }
                else
                {
                    // Activity side for any other code, matched exactly.
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT sum(money_expenditure) FROM project_detail_expenditure WHERE project_activities_id = '" + Project_actID + "'");
                    sb.Append(" AND expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                    object men9 = mData.ExcuteByScalar(sb.ToString());
                    if (men9 != null && men9.ToString() != "")
                    {
                        moneyResult1 = Convert.ToDouble(men9);
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT SUM(money_po) AS money1 FROM po_main WHERE project_activities_id = '" + Project_actID + "' AND expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                    object mon10 = mData.ExcuteByScalar(sb.ToString());
                    if (mon10.ToString() != "")
                    {
                        double money_resultuse = Convert.ToDouble(mon10);
                        moneyResult1 = moneyResult1 - money_resultuse;
                    }
                }

                // With a personal allocation the smaller limit wins: 20,000 for the activity and
                // 6,000 personally returns 6,000.
                if (dtMember.Rows.Count > 0)
                {
                    if (money_use < moneyResult1)
                    {
                        moneyResult1 = money_use;
                    }
                }
            }
            catch
            {
                // Any error shows a message and returns moneyResult1 as it stood then, which
                // starts at 0.
                MessageBox.Show("Error!", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return moneyResult1;
        }

        /// <summary>
        /// Validates the entry, refuses a set code already stored, checks the amount against
        /// DomoneyResult1, then writes the set and its related rows in one transaction.
        /// </summary>
        private void btn_save_po_Click(object sender, EventArgs e)
        {
            // "  /  /" is what the date mask shows when nothing was typed; own_id must come from
            // the picker, not from a typed name.
            if (ProjectID == "" || msk_date.Text == "  /  /" || own_id == "" || txt_po_object.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A cash-return set must name who returns the cash.
                if (chkCurrent.Checked == true)
                {
                    if (txtNameCurrent.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Counts stored sets with the code now in lblPoIdDept for this project and
                // activity; the reader is closed before the next command runs on the same
                // connection.
                sb.Remove(0, sb.Length);
                sb.Append("SELECT COUNT(po_id_dept) FROM po_main WHERE po_id_dept = '" + lblPoIdDept.Text + "'");
                sb.Append(" AND project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                SqlCommand comm_check = new SqlCommand(sb.ToString(), conn.dbcon);
                SqlDataReader dr = comm_check.ExecuteReader();
                dr.Read();
                int num_row = Convert.ToInt32(dr[0]);
                dr.Close();

                if (num_row >= 1)
                {
                    MessageBox.Show("รหัสชุดเบิกนี้ถูกบันทึกแล้ว ไม่สามารถบันทึกซ้ำได้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Remaining money for the selected expenditure group, with the personal limit
                    // applied when one exists.
                    double money_result = DomoneyResult1();

                    // Remaining money is rounded to two decimals before comparing, so with
                    // 1000.004 left, 1000.00 passes and 1000.01 is refused.
                    if (Convert.ToDouble(txtMoneyPo.Text) > Math.Round(money_result, 2))
                    {
                        QueryExpen q = new QueryExpen();
                        DataTable dt = new DataTable();
                        dt = q.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                        // The message differs: with a personal allocation it names the personal
                        // limit, otherwise the group balance; both show the remaining amount.
                        if (dt.Rows.Count > 0)
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้ ยอดคงเหลือคือ " + money_result + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ " + money_result + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Long date and time text in the current culture, stored in last_date and
                        // last_time of every inserted row.
                        string daten = DateTime.Now.ToLongDateString();
                        string timen = DateTime.Now.ToLongTimeString();
                        string dept_Act = ProjectID.Substring(8, 5);
                        // The number is fetched before the transaction begins, because once a
                        // local transaction is pending SqlClient refuses any command on the
                        // connection whose Transaction is not set.
                        int newID = AutoPoIdDept(ProjectID);
                        // Code shown to users: running number, slash, "25" and the year digits,
                        // e.g. 42 and "61" give "42/2561".
                        string Poid = newID.ToString()+"/25" + ProjectID.Substring(0, 2);

                        // All inserts below enlist in this transaction so they are committed or
                        // rolled back together.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            int result2 = 0;
                            int result3 = 0;
                            int result4 = 0;
                            int result5 = 0;
                            int result6 = 0;
                            int result7 = 0;

                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO po_main(project_id, budget_id, po_id_dept, ref_budget,");
                            sb.Append(" po_object, po_date, dept_id, type_po_id, book_id, expenditure_id,");
                            sb.Append(" status_paid_id, status_work_id, own_po, money_po, last_date,");
                            sb.Append(" last_time, user_update, no2, project_activities_id)");
                            // budget_id gets the first 13 characters of the project id and
                            // ref_budget its third character; both status columns start at '0'.
                            sb.Append(" VALUES('" + ProjectID + "', '" + ProjectID.Substring(0, 13) + "', '" + Poid + "'");
                            sb.Append(", '" + ProjectID.Substring(2, 1) + "', @po_object, '" + msk_date.Text + "'");
                            sb.Append(", '" + depart_id + "', '" + cboTypePo.SelectedValue.ToString() + "', @book_id");
                            sb.Append(", '" + cbo_expenditure.SelectedValue.ToString() + "', '0','0', '" + own_id + "'");
                            sb.Append(", '" + Convert.ToDouble(txtMoneyPo.Text) + "'");
                            sb.Append(", '" + daten + "', '" + timen + "', '" + user_login + "', '" + lblBorrowNo.Text + "', @project_activities_id)");
                            SqlCommand cmd2 = new SqlCommand();
                            cmd2.CommandText = sb.ToString();
                            cmd2.CommandType = System.Data.CommandType.Text;
                            cmd2.Connection = conn.dbcon;
                            cmd2.Transaction = tr;
                            cmd2.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                            cmd2.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                            // The activity column takes the id shown in txtActivities, which
                            // ShowDataProject_act set from the loaded activity.
                            cmd2.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                            result2 = cmd2.ExecuteNonQuery();

                            // One po_sub_parties row per list item, using the 10-character id cut
                            // from the end of the item text.
                            if (list_sub_parties.Items.Count > 0)
                            {
                                for (var i = 0; i < list_sub_parties.Items.Count; i++)
                                {
                                    int SubLen = list_sub_parties.Items[i].ToString().Length;
                                    int SubLen2 = SubLen - 10;
                                    string SubID = list_sub_parties.Items[i].ToString().Substring(SubLen2, 10);

                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_sub_parties(po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id,");
                                    sb.Append(" last_date, last_time, user_update, project_activities_id)");
                                    sb.Append(" VALUES('" + Poid + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                    sb.Append(", '" + SubID + "', '" + daten + "', '" + timen + "', '" + user_login + "', @project_activities_id)");
                                    SqlCommand cmd5 = new SqlCommand();
                                    cmd5.CommandText = sb.ToString();
                                    cmd5.CommandType = System.Data.CommandType.Text;
                                    cmd5.Connection = conn.dbcon;
                                    cmd5.Transaction = tr;
                                    cmd5.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                    result4 = cmd5.ExecuteNonQuery();
                                }
                            }

                            // Stores the number just used, so the next AutoPoIdDept for this
                            // activity and year returns one more.
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO tb_po_id_dept(ref_activity_id, ref_yr, value1, value_display)");
                            sb.Append(" VALUES('" + ProjectID.Substring(8, 5) + "', '" + ProjectID.Substring(0, 2) + "'");
                            sb.Append(", '" + newID + "', '" + Poid + "')");
                            SqlCommand cmd6 = new SqlCommand();
                            cmd6.CommandText = sb.ToString();
                            cmd6.CommandType = System.Data.CommandType.Text;
                            cmd6.Connection = conn.dbcon;
                            cmd6.Transaction = tr;
                            result6 = cmd6.ExecuteNonQuery();

                            // The cash-return row is written only when the box is ticked.
                            if (chkCurrent.Checked == true)
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                sb.Append(", last_date, last_time, user_update, project_activities_id)");
                                sb.Append(" VALUES('" + Poid + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                sb.Append(", @name_current, '" + daten + "', '" + timen + "', '" + user_login + "', @project_activities_id)");
                                SqlCommand cmd7 = new SqlCommand();
                                cmd7.CommandText = sb.ToString();
                                cmd7.CommandType = System.Data.CommandType.Text;
                                cmd7.Connection = conn.dbcon;
                                cmd7.Transaction = tr;
                                cmd7.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                cmd7.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                result5 = cmd7.ExecuteNonQuery();
                            }

                            // Every new set gets exactly one research type row from
                            // cboType_po_res.
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO tb_type_po_research(ref_po_id_dept, ref_project_id, ref_budget_id,ref_id_type_po_res");
                            sb.Append(", last_date, last_time, user_update, project_activities_id)");
                            sb.Append(" VALUES('" + Poid + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                            sb.Append(", '" + cboType_po_res.SelectedValue.ToString() + "', '" + daten + "', '" + timen + "', '" + user_login + "', @project_activities_id)");
                            SqlCommand cmd8 = new SqlCommand();
                            cmd8.CommandText = sb.ToString();
                            cmd8.CommandType = System.Data.CommandType.Text;
                            cmd8.Connection = conn.dbcon;
                            cmd8.Transaction = tr;
                            cmd8.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                            result7 = cmd8.ExecuteNonQuery();

                            // The set, the counter and the research type must each insert a row;
                            // the optional inserts only need to be non-negative.
                            if (result2 > 0 && result3 >= 0 && result4 >= 0 && result5 >= 0 && result6 > 0 && result7 > 0)
                            {
                                tr.Commit();
                                string oldPo = lblPoIdDept.Text;
                                string oldPotemp = ProjectID;
                                // The new code is shown to the user in the label and in the
                                // message before the refreshes below reset the form.
                                lblPoIdDept.Text = Poid;
                                sb.Remove(0, sb.Length);
                                sb.Append("บันทึกขัอมูลเรียบร้อยแล้ว\n");
                                sb.Append("รหัสชุดเบิกที่ได้คือ " + Poid);
                                MessageBox.Show(sb.ToString(), "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Reloads the activity so the paid and on-hand totals include the
                                // new set; this also clears the form and refreshes the grid.
                                ShowDataProject_act(Project_actID);
                                ShowPoData();
                                ClearText2();
                            }
                            else
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            // After Commit or Rollback the transaction's Connection is null, so a
                            // failure after commit, e.g. while refreshing, does not try a second
                            // rollback.
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the project fields; an empty ProjectID makes save and keyword search refuse until
        /// an activity is loaded again.
        /// </summary>
        void clear_text1()
        {
            ProjectID = "";
            txtProjectID.Clear();
            lblProjectName.Text = "";
            txtMoneyProject.Text = "";
            txtMoneyPoProject.Text = "";
            txtMoneyOnhand.Text = "";
        }

        /// <summary>
        /// Resets the entry area to new-set mode: the code label shows "Auto", owner, sub-payees,
        /// borrow number and cash return are emptied, and only save stays enabled.
        /// </summary>
        void ClearText2()
        {
            lblPoIdDept.Text = "Auto";
            msk_date.Clear();
            txt_own_po_name.Clear();
            txt_book_id.Clear();
            cbo_expenditure.Text = "";
            txt_po_object.Clear();
            txtMoneyPo.Clear();

            own_id = "";
            list_sub_parties.Items.Clear();
            lblBorrowNo.Text = "";
            txtNameCurrent.Text = "";
            // Unticking also runs chkCurrent_CheckedChanged, which empties txtNameCurrent.
            chkCurrent.Checked = false;

            btn_del_sub_parties.Enabled = false;
            btn_edit.Enabled = false;
            btnDel.Enabled = false;
            btnCancle.Enabled = false;
            btn_save_po.Enabled = true;

        }

        /// <summary>
        /// Saves changes to the set loaded by search_po, after the same kind of amount check as
        /// save and a check that finance has not started on it.
        /// </summary>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "" || msk_date.Text == "  /  /" || own_id == "" || txt_po_object.Text == "" || txtMoneyPo.Text == "")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cbo_expenditure.Text == "")
            {
                MessageBox.Show("กรุณาเลือกหมวดรายจ่าย", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (chkCurrent.Checked == true)
                {
                    if (txtNameCurrent.Text == "")
                    {
                        MessageBox.Show("กรุณาระบุข้อมูลคืนเงินสด", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                double money_result = 0;
                // DomoneyResult1 counts the loaded set's own amount as already spent, so it is
                // added back below when old and new codes fall into the same group.
                double outResult = DomoneyResult1();

                // Old and new codes both in the 4 pool without 491: e.g. old 421 with 2,000, new
                // 431 and 500 remaining allows 2,500.
                if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "4" && cbo_expenditure.SelectedValue.ToString() != "491" && expenditureId.StartsWith("4") && expenditureId != "491")
                {
                    money_result = outResult + Convert.ToDouble(moneypo);
                }
                else if (cbo_expenditure.SelectedValue.ToString().Substring(0, 1) == "5" && cbo_expenditure.SelectedValue.ToString() != "590" && expenditureId.StartsWith("5") && expenditureId != "590")
                {
                    money_result = outResult + Convert.ToDouble(moneypo);
                }
                else
                {
                    // For 491, 590 and other codes the add-back only happens when the code is
                    // unchanged; moving from 421 to 491 allows just the 491 balance.
                    if (cbo_expenditure.SelectedValue.ToString() == expenditureId)
                    {
                        money_result = outResult + Convert.ToDouble(moneypo);
                    }
                    else
                    {
                        money_result = outResult;
                    }
                }

                // Unlike save, this compares against the unrounded limit.
                if (Convert.ToDouble(txtMoneyPo.Text) > money_result)
                {
                    QueryExpen q = new QueryExpen();
                    DataTable dt = new DataTable();
                    dt = q.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
                    if (dt.Rows.Count > 0)
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือหรือที่กำหนดสิทธิ์ให้", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน " + money_result + " บาท", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Reads the set's work status; statuses 4, 7, 8 and 9 block the edit with a
                    // warning.
                    sb.Remove(0, sb.Length);
                    sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + lblPoIdDept.Text + "'");
                    sb.Append(" AND project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                    DataTable dt1 = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                    da.Fill(dt1);
                    if (dt1.Rows.Count > 0)
                    {
                        string status = dt1.Rows[0]["status_work_id"].ToString();
                        if (status == "4" || status == "7" || status == "8" || status == "9")
                        {
                            MessageBox.Show("ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        string daten = DateTime.Now.ToLongDateString();
                        string timen = DateTime.Now.ToLongTimeString();

                        // Every statement below enlists in this transaction.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            int result = 0;
                            int result1 = 0;
                            int result2 = 0;
                            int result3 = 0;
                            int result5 = 0;
                            int result6 = 0;
                            int result7 = 0;

                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE po_main SET type_po_id = '" + cboTypePo.SelectedValue.ToString() + "'");
                            sb.Append(", po_object = @po_object");
                            sb.Append(", expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                            sb.Append(", book_id = @book_id, money_po = '" + Convert.ToDouble(txtMoneyPo.Text) + "'");
                            sb.Append(", own_po = '" + own_id + "', po_date = '" + msk_date.Text + "', no2 = '" + lblBorrowNo.Text + "'");
                            // Updates the set by code, project and activity; the set code itself
                            // is not changed.
                            sb.Append(" WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand cmd2 = new SqlCommand();
                            cmd2.CommandText = sb.ToString();
                            cmd2.CommandType = System.Data.CommandType.Text;
                            cmd2.Connection = conn.dbcon;
                            cmd2.Transaction = tr;
                            cmd2.Parameters.AddWithValue("@po_object", txt_po_object.Text);
                            cmd2.Parameters.AddWithValue("@book_id", txt_book_id.Text);
                            result = cmd2.ExecuteNonQuery();

                            // Deletes all stored sub-payees of the set and inserts the list again,
                            // so the stored set matches the list box exactly.
                            sb.Remove(0, sb.Length);
                            sb.Append("DELETE FROM po_sub_parties WHERE po_id_dept = '" + lblPoIdDept.Text + "'");
                            sb.Append(" AND ref_project_id='" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand cmd3 = new SqlCommand();
                            cmd3.CommandText = sb.ToString();
                            cmd3.CommandType = System.Data.CommandType.Text;
                            cmd3.Connection = conn.dbcon;
                            cmd3.Transaction = tr;
                            result1 = cmd3.ExecuteNonQuery();

                            if (list_sub_parties.Items.Count > 0)
                            {
                                for (var i = 0; i < list_sub_parties.Items.Count; i++)
                                {
                                    int SubLen = list_sub_parties.Items[i].ToString().Length;
                                    int SubLen2 = SubLen - 10;
                                    string SubID = list_sub_parties.Items[i].ToString().Substring(SubLen2, 10);
                                    sb.Remove(0, sb.Length);
                                    sb.Append("INSERT INTO po_sub_parties(po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id,");
                                    sb.Append(" last_date, last_time, user_update,project_activities_id)");
                                    sb.Append(" VALUES('" + lblPoIdDept.Text + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                    sb.Append(", '" + SubID + "', '" + daten + "', '" + timen + "', '" + user_login + "', @project_activities_id)");
                                    SqlCommand cmd4 = new SqlCommand();
                                    cmd4.CommandText = sb.ToString();
                                    cmd4.CommandType = System.Data.CommandType.Text;
                                    cmd4.Connection = conn.dbcon;
                                    cmd4.Transaction = tr;
                                    cmd4.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                    result3 = cmd4.ExecuteNonQuery();
                                }
                            }

                            // Keeps the expenditure and amount in po_cutter_faculty in step with
                            // the edited set; a set with no such row updates nothing.
                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE po_cutter_faculty SET expenditure_id = '" + cbo_expenditure.SelectedValue.ToString() + "'");
                            sb.Append(", money = '" + Convert.ToDouble(txtMoneyPo.Text) + "'");
                            sb.Append(" WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand cmd5 = new SqlCommand();
                            cmd5.CommandText = sb.ToString();
                            cmd5.CommandType = System.Data.CommandType.Text;
                            cmd5.Connection = conn.dbcon;
                            cmd5.Transaction = tr;
                            result5 = cmd5.ExecuteNonQuery();

                            // The cash-return row is deleted and written again only while the box
                            // is ticked, so unticking removes it.
                            sb.Remove(0, sb.Length);
                            sb.Append("DELETE FROM tb_po_current WHERE ref_po_id_dept = '" + lblPoIdDept.Text + "'");
                            sb.Append(" AND ref_project_id = '" + ProjectID + "' AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand cmd6 = new SqlCommand();
                            cmd6.CommandText = sb.ToString();
                            cmd6.CommandType = System.Data.CommandType.Text;
                            cmd6.Connection = conn.dbcon;
                            cmd6.Transaction = tr;
                            result6 = cmd6.ExecuteNonQuery();

                            if (chkCurrent.Checked == true)
                            {
                                sb.Remove(0, sb.Length);
                                sb.Append("INSERT INTO tb_po_current(ref_po_id_dept, ref_project_id, ref_budget_id, name_current");
                                sb.Append(", last_date, last_time, user_update,project_activities_id)");
                                sb.Append(" VALUES('" + lblPoIdDept.Text + "', '" + ProjectID + "', '" + ProjectID.Substring(2, 1) + "'");
                                sb.Append(", @name_current, '" + daten + "', '" + timen + "', '" + user_login + "', @project_activities_id)");
                                SqlCommand cmd7 = new SqlCommand();
                                cmd7.CommandText = sb.ToString();
                                cmd7.CommandType = System.Data.CommandType.Text;
                                cmd7.Connection = conn.dbcon;
                                cmd7.Transaction = tr;
                                cmd7.Parameters.AddWithValue("@name_current", txtNameCurrent.Text);
                                cmd7.Parameters.AddWithValue("@project_activities_id", txtActivities.Text);
                                result7 = cmd7.ExecuteNonQuery();
                            }

                            sb.Remove(0, sb.Length);
                            sb.Append("UPDATE tb_type_po_research SET ref_id_type_po_res = '" + cboType_po_res.SelectedValue.ToString() + "'");
                            sb.Append(" WHERE ref_po_id_dept = '" + lblPoIdDept.Text + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'");
                            SqlCommand cmd8 = new SqlCommand();
                            cmd8.CommandText = sb.ToString();
                            cmd8.CommandType = System.Data.CommandType.Text;
                            cmd8.Connection = conn.dbcon;
                            cmd8.Transaction = tr;
                            result2 = cmd8.ExecuteNonQuery();

                            // Every count is compared with zero or more, so an update that matches
                            // no row still commits.
                            if (result >= 0 && result1 >= 0 && result2 >= 0 && result3 >= 0 && result5 >= 0 && result6 >= 0 && result7 >= 0)
                            {
                                tr.Commit();
                                // Returns the form to new-set mode and removes the grid highlight.
                                ClearText2();
                                dgMain.ClearSelection();
                                MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ShowDataProject(ProjectID); 
                            }
                            else
                            {
                                tr.Rollback();
                                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        { 
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads one set by code within the current project and activity into the entry area and
        /// switches the buttons to edit mode; a code that finds nothing resets the form.
        /// </summary>
        void search_po(String po_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT po_main.po_id_dept, po_main.po_date, po_main.own_po, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS own_name, ");
            sb.Append(" po_main.type_po_id, type_po.type_po_detail, po_main.book_id, po_main.po_object, po_main.money_po, po_main.expenditure_id, ");
            sb.Append(" ref_expenditure.expenditure_name, po_main.no2, tb_po_current.name_current, tb_type_po_research.ref_id_type_po_res, type_po_research.type_po_res");
            sb.Append(" FROM type_po_research INNER JOIN");
            // The RIGHT OUTER JOIN keeps a set with no research type row, while the inner joins
            // mean a set whose owner, expenditure or type has no match is not found.
            sb.Append(" tb_type_po_research ON type_po_research.id_type_po_res = tb_type_po_research.ref_id_type_po_res RIGHT OUTER JOIN");
            sb.Append(" po_main INNER JOIN");
            sb.Append(" tb_person ON po_main.own_po = tb_person.CITIZEN_ID INNER JOIN");            
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN");
            sb.Append(" type_po ON po_main.type_po_id = type_po.type_po_id ON tb_type_po_research.ref_po_id_dept = po_main.po_id_dept AND");
            sb.Append(" tb_type_po_research.ref_project_id = po_main.project_id AND tb_type_po_research.ref_budget_id = po_main.ref_budget LEFT OUTER JOIN");            
            // The cash-return name comes from a LEFT join, so it is empty when the set has none.
            sb.Append(" tb_po_current ON po_main.po_id_dept = tb_po_current.ref_po_id_dept AND po_main.project_id = tb_po_current.ref_project_id");
            sb.Append(" WHERE (po_main.po_id_dept = @po_id)");
            sb.Append(" AND (po_main.project_id = '" + ProjectID + "')");
            sb.Append(" AND po_main.project_activities_id = '"+Project_actID+"'");
            dt_po_dept = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@po_id", po_id);
            da.Fill(dt_po_dept);
            if (dt_po_dept.Rows.Count >= 1)
            {
                msk_date.Text = dt_po_dept.Rows[0]["po_date"].ToString();
                // The name goes in first because its TextChanged handler clears own_id; own_id is
                // then set from the row.
                txt_own_po_name.Text = dt_po_dept.Rows[0]["own_name"].ToString();
                own_id = dt_po_dept.Rows[0]["own_po"].ToString();
                // Value and text are both set so the combos show the stored entries.
                cboTypePo.SelectedValue = dt_po_dept.Rows[0]["type_po_id"].ToString();
                cboTypePo.Text = dt_po_dept.Rows[0]["type_po_detail"].ToString();
                cbo_expenditure.SelectedValue = dt_po_dept.Rows[0]["expenditure_id"].ToString();
                // Remembered for btn_edit_Click, together with moneypo below.
                expenditureId = dt_po_dept.Rows[0]["expenditure_id"].ToString();
                cbo_expenditure.Text = dt_po_dept.Rows[0]["expenditure_name"].ToString();
                txt_book_id.Text = dt_po_dept.Rows[0]["book_id"].ToString();
                txt_po_object.Text = dt_po_dept.Rows[0]["po_object"].ToString();
                double money_po = Convert.ToDouble(dt_po_dept.Rows[0]["money_po"]);
                txtMoneyPo.Text = money_po.ToString();
                moneypo = money_po.ToString();
                lblPoIdDept.Text = po_id;
                lblBorrowNo.Text = dt_po_dept.Rows[0]["no2"].ToString();
                txtNameCurrent.Text = dt_po_dept.Rows[0]["name_current"].ToString();
                string current = txtNameCurrent.Text;
                // The box is ticked exactly when a cash-return name was stored.
                if (current != "")
                {
                    chkCurrent.Checked = true;
                }
                else
                {
                    chkCurrent.Checked = false;
                }
                // Hides the picker opened when the name was set; edit, delete and cancel become
                // available and save is disabled.
                pn_showdata.Visible = false;
                btn_edit.Enabled = true;
                btnDel.Enabled = true;
                btnCancle.Enabled = true;
                btn_save_po.Enabled = false;
            }
            else
            {
                ClearText2();
            }

            // Reloads the sub-payees in the same "name id" form as the picker, so the last 10
            // characters remain the id.
            list_sub_parties.Items.Clear();
            DataTable DT_SUB2 = new DataTable();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_sub_parties.ref_sub_parties_id, tb_sub_parties.sub_parties_name");
            sb.Append(" FROM po_sub_parties LEFT OUTER JOIN tb_sub_parties ON po_sub_parties.ref_sub_parties_id = tb_sub_parties.sub_parties_id");
            sb.Append(" WHERE po_sub_parties.po_id_dept = @po_id");
            sb.Append(" AND po_sub_parties.ref_project_id = '" + ProjectID + "' AND po_sub_parties.project_activities_id = '"+Project_actID+"'");
            SqlDataAdapter da2 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da2.SelectCommand.Parameters.AddWithValue("@po_id", po_id);
            da2.Fill(DT_SUB2);
            for (int i = 0; i < DT_SUB2.Rows.Count; i++)
            {
                list_sub_parties.Items.Add(DT_SUB2.Rows[i]["sub_parties_name"].ToString() + " " + DT_SUB2.Rows[i]["ref_sub_parties_id"].ToString());
            }

        }

        /// <summary>
        /// Searches on every keystroke with the whole text as the set code, so "4" finds set 4 and
        /// "42" finds set 42; with no project loaded it only warns.
        /// </summary>
        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            if (txtKeyword.Text.Length >= 1)
            {
                if (ProjectID == "")
                {
                    MessageBox.Show("กรุณาเลือกโครงการก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    search_po(txtKeyword.Text);
                }
            }
            else
            {
                // An empty box resets the entry area.
                ClearText2();
                txtKeyword.Focus();
            }
        }

        /// <summary>
        /// Changing the budget type drops the loaded project and set and moves focus to the
        /// activity box to pick again.
        /// </summary>
        private void cboBudget_TextChanged(object sender, EventArgs e)
        {
            clear_text1();
            ClearText2();
            txtActivities.Focus();
        }

        /// <summary>
        /// Enter repeats the search with the current text.
        /// </summary>
        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                search_po(txtKeyword.Text);
            }
        }

        /// <summary>
        /// Enter moves from the date to the requester's name.
        /// </summary>
        private void msk_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txt_own_po_name.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the letter number to the expenditure combo.
        /// </summary>
        private void txt_book_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbo_expenditure.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the purpose to the amount.
        /// </summary>
        private void txt_po_object_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMoneyPo.Focus();
            }
        }

        /// <summary>
        /// Enter gives a quick check against the activity-wide on-hand box; the per-group check
        /// with DomoneyResult1 happens on save and edit.
        /// </summary>
        private void txtMoneyPo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtMoneyPo.Text != "")
                {
                    if (Convert.ToDouble(txtMoneyPo.Text) > Convert.ToDouble(txtMoneyOnhand.Text))
                    {
                        MessageBox.Show("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {

                    }
                }
                else
                {
                    MessageBox.Show("กรุณาระบุจำนวนเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Enter goes into the picker when a name is typed, otherwise on to the save button.
        /// </summary>
        private void txt_sub_parties_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_sub_parties_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    btn_save_po.Focus();
                }
            }
        }

        /// <summary>
        /// The sub-payee search starts only from five characters: four hide the picker and clear
        /// the mode, five search tb_sub_partiesNew in mode "3".
        /// </summary>
        private void txt_sub_parties_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_sub_parties_name.Text.Length >= 5)
            {
                id_person = "sub_parties_name";
                pn_showdata.Location = new Point(657, 290);
                pn_showdata.Visible = true;
                show_data_person(txt_sub_parties_name.Text, "3");
            }
            else
            {
                pn_showdata.Visible = false;
                id_person = "";
            }
        }

        /// <summary>
        /// Removes the selected sub-payee from the list after confirmation; with no selection
        /// SelectedItem is null, its ToString throws and the catch asks the user to select one.
        /// </summary>
        private void btn_del_sub_parties_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ลบข้อมูลนี้ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if(id_del_sub_parties != "")
                {
                    try
                    {
                        list_sub_parties.Items.Remove(list_sub_parties.SelectedItem.ToString());
                        id_del_sub_parties = "";
                        btn_del_sub_parties.Enabled = false;
                        txt_sub_parties_name.Focus();
                    }
                    catch
                    {
                        MessageBox.Show("กรุณาคลิกเลือกรายการที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the shown set and its related rows unless its work status is 4 to 9, then writes
        /// a log row to transaction_po.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "")
            {
                MessageBox.Show("ไม่พบข้อมูลที่จะลบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT status_work_id FROM po_main WHERE po_id_dept = '" + lblPoIdDept.Text + "'");
                sb.Append(" AND project_id = '" + ProjectID + "'");
                DataTable dt2 = new DataTable();
                dt2 = mData.SelectByDataTable(sb.ToString());
                if (dt2.Rows.Count > 0)
                {
                    string status_work = dt2.Rows[0]["status_work_id"].ToString();
                    // Deletion is blocked from status 4 through 9, a wider range than edit, which
                    // blocks 4, 7, 8 and 9.
                    if (status_work == "4" || status_work == "5" || status_work == "6" || status_work == "7" || status_work == "8" || status_work == "9")
                    {
                        MessageBox.Show("ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (MessageBox.Show("ต้องการลบชุดเบิกที่ " + lblPoIdDept.Text + " ใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Each delete is sent separately through mData.ExcuteData: set,
                        // sub-payees, cutter faculty, compensation.
                        string s1 = "DELETE FROM po_main WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'";
                        int result = mData.ExcuteData(s1);
                        string s3 = "DELETE FROM po_sub_parties WHERE po_id_dept ='" + lblPoIdDept.Text + "' AND ref_project_id='" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'";
                        int result2 = mData.ExcuteData(s3);
                        string s4 = "DELETE FROM po_cutter_faculty WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'";
                        int result3 = mData.ExcuteData(s4);
                        string s5 = "DELETE FROM compensation_po WHERE po_id_dept = '" + lblPoIdDept.Text + "' AND ref_project_id = '" + ProjectID + "'AND project_activities_id = '" + Project_actID + "'";
                        int result4 = mData.ExcuteData(s5);
                        CurrentDate cDate = new CurrentDate();
                        sb.Remove(0, sb.Length);
                        // The log stores project, set code, date and time from CurrentDate and the
                        // citizen id of the login.
                        sb.Append("INSERT INTO transaction_po(project_id, po_id_dept, last_date, last_time, user_update)");
                        sb.Append(" VALUES('" + ProjectID + "', '" + lblPoIdDept.Text + "', '" + cDate.ShortDate + "'");
                        sb.Append(", '" + cDate.ShortTime + "', '" + id_login + "')");
                        mData.ExcuteData(sb.ToString());
                        MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloads the activity so totals and grid drop the deleted set and the
                        // form resets.
                        ShowDataProject_act(Project_actID);
                    }
                    catch
                    {
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Clicking a list item stores its id, the last 10 characters of the text, and enables the
        /// delete button.
        /// </summary>
        private void list_sub_parties_Click(object sender, EventArgs e)
        {
            int cout_list = list_sub_parties.Items.Count;
            if (cout_list > 0)
            {
                if (list_sub_parties.SelectedIndex != -1)
                {
                    int SubLen = list_sub_parties.SelectedItem.ToString().Length;
                    int SubLen2 = SubLen - 10;
                    string SubID = list_sub_parties.SelectedItem.ToString().Substring(SubLen2, 10);
                    id_del_sub_parties = SubID;
                    if (id_del_sub_parties != "")
                    {
                        btn_del_sub_parties.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clicking any cell loads the set whose code is in column 0; clearing first removes values
        /// left from the previous set.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string cur_po = dgMain.CurrentRow.Cells[0].Value.ToString();
                if (cur_po != "")
                {
                    ClearText2();
                    search_po(cur_po);
                }
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Accepts only text that parses as a double; on failure it drops the last character. That
        /// change fires this handler again, so "1a2" becomes "1a" and then "1", with a message each
        /// time.
        /// </summary>
        private void txtMoneyPo_TextChanged(object sender, EventArgs e)
        {
            if (txtMoneyPo.Text != "")
            {
                try
                {
                    double sss = double.Parse(txtMoneyPo.Text);
                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int str = txtMoneyPo.Text.Length;
                    txtMoneyPo.Text = txtMoneyPo.Text.Substring(0, str - 1);
                }
            }
        }

        /// <summary>
        /// Enter goes into the picker when a name is typed, otherwise on to the set type.
        /// </summary>
        private void txt_own_po_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_own_po_name.Text != "")
                {
                    dg_showperson.Focus();
                }
                else
                {
                    cboTypePo.Focus();
                }
            }
        }

        /// <summary>
        /// Leaves edit mode without saving and clears the grid highlight.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearText2();
            dgMain.ClearSelection();
        }

        /// <summary>
        /// Opens the borrow number box for the current project and activity as a modal dialog; its
        /// DataUpdate event hands the chosen number to getBorrowID.
        /// </summary>
        private void btnBorrowID_Click(object sender, EventArgs e)
        {
            BoxBorrowID b = new BoxBorrowID(ProjectID,Project_actID);
            b.DataUpdate += new BoxBorrowID.DataLoad(getBorrowID);
            b.ShowDialog();
        }

        /// <summary>
        /// The number shown here is what save and edit store in the no2 column.
        /// </summary>
        void getBorrowID(object sender, DataBorrow e)
        {
            lblBorrowNo.Text = e.BorrowNo;
        }

        /// <summary>
        /// Only hides the panel; the entry controls stay disabled until another activity with time
        /// left is loaded.
        /// </summary>
        private void btnClosePnExpire_Click(object sender, EventArgs e)
        {
            pnExpire.Visible = false;
        }

        /// <summary>
        /// Unticking empties the name; ticking moves focus to the name box.
        /// </summary>
        private void chkCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCurrent.Checked == false)
            {
                txtNameCurrent.Text = "";
            }
            else
            {
                txtNameCurrent.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Double click picks a row like Enter does.
        /// </summary>
        private void dg_showperson_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            current_dg_showperson();
        }

        #region ข้อมูลกิจกรรม
        /// <summary>
        /// Loads one activity and makes it current: project fields, expiry, money totals,
        /// expenditure list and set grid.
        /// </summary>
        void ShowDataProject_act(string project_act_id)
        {
            // Set first, because every query below and later handlers read Project_actID.
            Project_actID = project_act_id;
            SelectProjectActivities sPAct = new SelectProjectActivities(Project_actID);
            // Setting this text runs txtActivities_TextChanged, which clears the form and
            // ProjectID and opens the picker, so ProjectID is set after it and the picker is
            // closed at the end.
            txtActivities.Text = sPAct.ProjectActID;
            txtActivities_Name.Text = sPAct.ProjectActName;
            txtProjectID.Text = sPAct.ProjectID;
            lblProjectName.Text = sPAct.ProjectName;
            ProjectID = sPAct.ProjectID;
            double projectActmoney = sPAct.MoneyProjectAct;
            txtMoneyProject.Text = sPAct.MoneyProjectAct.ToString("#,##0.00");

            //เบิกจ่ายได้ถึงวันที่
            cDate = new CurrentDate();
            msk_date.Text = cDate.ShortDate;
            if (sPAct.DateExpire != "")
            {
                DateTime DEpt = Convert.ToDateTime(sPAct.DateExpire);
                lblDateExpire.Text = DEpt.ToLongDateString();
                TimeSpan ysan = DEpt.Subtract(Convert.ToDateTime(cDate.ShortDate));
                string dtRe = ysan.TotalDays.ToString();
                lblDateResult.Text = dtRe;
                if (Convert.ToInt32(dtRe) < 0)
                {
                    SetEnabledFalse();
                }
                else
                {
                    SetEnabledTrue();
                }
            }
            else
            {
                // An activity without an expiry date is not open for sets: the message is shown,
                // the project fields are cleared and entry is left enabled.
                MessageBox.Show("รหัสโครงการนี้ยังไม่เปิดระบบให้ทำชุดเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                clear_text1();
                SetEnabledTrue();
            }

            // On hand equals the activity amount minus what has been paid, e.g. 100,000 less
            // 35,500 shows "64,500.00".
            SumPaidProjectById spay = new SumPaidProjectById(Project_actID);
            double money_use = spay.MoneyPaidDept;
            txtMoneyPoProject.Text = money_use.ToString("#,##0.00");
            double onhand = projectActmoney - money_use;
            txtMoneyOnhand.Text = onhand.ToString("#,##0.00");

            DataTable dt2 = new DataTable();
            QueryExpen q = new QueryExpen();
            DataTable dtMember = new DataTable();
            dtMember = q.ExpenByProjectIDANDCITIZENID(Project_actID, id_login);
            // A citizen with personal allocations sees only those expenditures; otherwise the
            // activity's list from ExpenByProjectIDNotIn100 is used.
            if (dtMember.Rows.Count > 0)
            {
                dt2 = dtMember;
            }
            else
            {
                dt2 = q.ExpenByProjectIDNotIn100(Project_actID);
            }
            // Members are set before binding so the combo shows names and returns ids straight
            // away.
            cbo_expenditure.DisplayMember = "expenditure_name";
            cbo_expenditure.ValueMember = "expenditure_id";
            cbo_expenditure.DataSource = dt2;
            // Clears the entry area, closes the activity picker and refreshes the set grid for the
            // new activity.
            ClearText2();
            pnprojectActivities.Visible = false;
            ShowPoData();
        }

        /// <summary>
        /// Thai headers for the activity picker: activity id, activity name, project id, project
        /// name.
        /// </summary>
        void CreateHeadProject_act()
        {
            dt_project_act.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_project_act.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
        }

        /// <summary>
        /// Lists the activities the logged-in citizen holds accounts for, within the chosen budget
        /// and year, whose id contains the text of txtActivities.
        /// </summary>
        void ShowProject_act(string project_act_id)
        {
            dt_project_act.Clear();
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_account_project.project_id, project_main.project_name");
            sb.Append(",tb_account_project.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_account_project INNER JOIN project_main ON tb_account_project.project_id = project_main.project_id ");
            sb.Append(" INNER JOIN tb_project_activities ON tb_account_project.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" WHERE tb_account_project.citizen_id = '" + id_login + "' AND (project_main.budget_id = '" + cboBudget.SelectedValue.ToString() + "')");
            sb.Append(" AND (tb_account_project.project_activities_id LIKE '%' + @activity + '%')");
            sb.Append(" AND (project_main.yr_id = '" + cboYear.GetYearValue + "')");
            sb.Append(" ORDER BY project_main.project_id ASC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // The LIKE value is taken from the text box, with wildcards added in the query.
            cmd.Parameters.AddWithValue("@activity", txtActivities.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt_project_act.NewRow();
                row[0] = dr["project_activities_id"];
                row[1] = dr["project_activities_name"];
                row[2] = dr["project_id"];
                row[3] = dr["project_name"];
                dt_project_act.Rows.Add(row);
            }
            dr.Close();
            dgProject_activities.DataSource = dt_project_act;

            MyStyle ss = new MyStyle();
            ss.SetDataGridView(dgProject_activities);
            dgProject_activities.Columns[0].Frozen = true;
            dgProject_activities.Columns[0].Width = 130;
            dgProject_activities.Columns[1].Width = 200;
            dgProject_activities.Columns[2].Width = 100;
            dgProject_activities.Columns[3].Width = 150;
            dgProject_activities.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgProject_activities.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void btn_close_pnProject_act_Click(object sender, EventArgs e)
        {
            pnprojectActivities.Visible = false;
        }

        /// <summary>
        /// Loads the activity in the first cell of the chosen row; if that fails the current
        /// activity is cleared.
        /// </summary>
        private void dgProject_activities_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowDataProject_act(dgProject_activities.CurrentRow.Cells[0].Value.ToString());
            }
            catch
            {
                Project_actID = "";
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any change to the activity box throws away the loaded set, project fields and expiry
        /// panel before a new activity is picked.
        /// </summary>
        private void txtActivities_TextChanged(object sender, EventArgs e)
        {
            dtPo.Clear();
            ClearText2();
            clear_text1();
            pnExpire.Visible = false;

            // Non-empty text opens the activity picker and searches with it; empty text also
            // clears the activity fields.
            if (txtActivities.Text != "")
            {
                pnprojectActivities.Location = new Point(101, 125);
                pnprojectActivities.Visible = true;
                pnprojectActivities.TabIndex = 2;
                pnprojectActivities.TabIndex = 3;
                ShowProject_act(txtActivities.Text);
            }
            else
            {
                clear_text2();
            }

        }

        /// <summary>
        /// Clears the activity fields; an empty Project_actID makes the set queries match nothing
        /// until another activity is loaded.
        /// </summary>
        void clear_text2()
        {
            lblPoIdDept.Text = "";
            Project_actID = "";
            txtActivities.Clear();
            txtActivities_Name.Clear();
            txtMoneyProject.Clear();
            txtMoneyPoProject.Clear();
            txtMoneyOnhand.Clear();
        }
        #endregion
    }
}
