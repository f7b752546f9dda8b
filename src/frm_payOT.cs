/*
 * Records payee compensation lines against one disbursement set and keeps a list of worked dates
 * for each line. A set comes either from the constructor arguments at load time or from the search
 * panel. current_dg_po then fills the set labels, and every later query reads those labels back as
 * its keys. Clicking a line in dgMain loads it into the entry fields and the date grid. Save, edit
 * and delete write the compensation table inside a transaction, then write or remove tb_date_work
 * rows separately. All queries share one open connection, one StringBuilder and one transaction
 * field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using finance_project.MyClass;
namespace finance_project
{
    public partial class frm_payOT : Form
    {
        public frm_payOT(string user_log, string Depart_id, string sPoIdDept, string sProjectId, string sIdLogin,string sProjectActId)
        {
            InitializeComponent();
            // user_login is written as user_update on edits and is passed to the payee entry form.
            user_login = user_log;
            depart_id = Depart_id;
            id_login = sIdLogin;
            gPoIdDept = sPoIdDept;
            gProjectId = sProjectId;
            gProjectActId = sProjectActId;
            // Both schemas are built once here. The fill methods only clear rows, so the column
            // order used by index below stays fixed.
            createDatatable_Po1();
            createDatatable_compen();
        }
        //---------------------------------------------
        //database และ ตัวแปร
        string user_login;
        string depart_id;
        /// <summary>
        /// When this set id and gProjectId are both non-empty, load opens that set directly.
        /// </summary>
        string gPoIdDept;
        string gProjectId;
        /// <summary>
        /// Used as the citizen id that limits the search panel to the logged-in account's projects.
        /// It is also written as user_update on new lines and passed to the report forms.
        /// </summary>
        string id_login;
        /// <summary>
        /// Id of the compensation line loaded by dgCompen_CellClick. Edit and delete target this
        /// id, and ClearData resets it to empty.
        /// </summary>
        string IdDel;
        string typePo;
        /// <summary>
        /// type_po_id of the current set, set by current_dg_po. CHECKDAYUSER picks its conflicting
        /// types from it, and every date delete matches on it.
        /// </summary>
        string tp;
        string subId;
        string ProjectActId;
        string gProjectActId;


        /// <summary>
        /// Its dbcon connection is opened in frm_pay_Load and stays open. Readers and adapters
        /// below run on it directly, and ADDTBWORK closes and reopens it.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Backs the search grid dgPo_compen and is cleared before each search.
        /// </summary>
        DataTable dtPanel_po = new DataTable();
        /// <summary>
        /// Backs dgMain. showCompan and SerchCompen both clear and refill it in the eleven-column
        /// layout from createDatatable_compen.
        /// </summary>
        DataTable dtCompen = new DataTable();
        /// <summary>
        /// Shared query buffer. Every method empties it with Remove before appending, so one query
        /// must be fully run before another method rebuilds it.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// total_unit of the line being edited. The edit limit check subtracts it so the line's old
        /// amount is not counted twice; it is 0 after an edit or at load.
        /// </summary>
        double MoneyEdit;
        /// <summary>
        /// Sum of total_unit over all lines of the set, as computed by the last showCompan.
        /// </summary>
        double TotalCompen;
        /// <summary>
        /// type_date of the line as loaded. It is used to delete the line's old dates after an
        /// edit, even if the day-type button was changed since.
        /// </summary>
        string TypeDateEdit;
        /// <summary>
        /// Shared by save, edit, delete and DELETEROWTBWORK. Each begins a new transaction on the
        /// shared connection before using it.
        /// </summary>
        SqlTransaction tr; 
        //---------------------------------------------
        //Function เรียกใช้
        private void frm_pay_Load(object sender, EventArgs e)
        {
            //Open Data
            if (conn.dbcon.State == ConnectionState.Open)
            {
                // Open on an already open SqlConnection throws, so the connection is closed first.
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            //-------
            IdDel = "";
            MoneyEdit = 0;
            lbltotal_money_compen.Text = "";
            
            // Only a caller-supplied set is loaded here. Otherwise the form stays empty until a
            // set is picked from the search panel.
            if (gPoIdDept != "" && gProjectId != "")
            {
                current_dg_po(gPoIdDept, gProjectId,gProjectActId);
            }
        }
        //---------------------------------------------
        //Function ปุ่ม
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //---------------------------------------------
        //********Function ส่วนของรายละเอียดค่าตอบแทน **************

        //Function นำเข้าข้อมูลลงฐานฟ้อม
        void manage_data(string sql, SqlConnection conn)
        {
            // Runs the statement on the connection passed in, with no transaction and no
            // parameters.
            SqlCommand d = new SqlCommand(sql, conn);
            d.ExecuteNonQuery();
        }
        //Function ล้างค่าในฟ้อม
        void ClearData()
        {
            // Returns the form to add mode. The loaded line id is dropped, Save and the payee
            // picker are enabled, and Edit, Delete and Cancel are disabled. Stored dates are
            // untouched; only the date grid is emptied.
            IdDel = "";

            lblSubPartiesID.Text = "";
            lblSubPartiesName.Text = "";

            txtCompen_hour.Clear();
            txtMoney_per_hour.Clear();

            btnSave.Enabled = true;
            btnPanel_parties1.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;

            btnCancle.Enabled = false;
            dgMain.ClearSelection();

            dataGridView1.Rows.Clear();
        }

        //------------------------------------------------
        //ส่วนของการค้นหาข้อมูลชุดเบิก
        private void createDatatable_Po1()
        {
            // Column order matters. The double-click and Enter handlers read the set id from index
            // 0, the project id from 8 and the activity id from 9, and show_panel_po hides index
            // 7.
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
        private void show_panel_po()
        {
            dtPanel_po.Clear();
            //Function แสดงข้อมูลในการเพิ่มข้อมูลค่าตอบแทน  
            panelPo_compen.Location = new Point(Convert.ToInt32(144), Convert.ToInt32(53));
            // The panel is moved over the set group box before it is shown, because its designer
            // location lies at the right edge of the form.
            panelPo_compen.Visible = true;
            txtKeyword.Focus();

            //ส่วนการค้นหา
            sb.Remove(0, sb.Length);
            // Lists sets from projects of the logged-in account, limited to type_po_id 02 or 11
            // and the listed status codes. project_id must start with the year text from cboYear:
            // a year value Y matches project ids beginning with Y.
            sb.Append("SELECT DISTINCT po_main.po_id_dept,po_main.type_po_id, type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
            sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget, po_main.project_id");
            sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
            sb.Append(" FROM po_main INNER JOIN type_po ON po_main.type_po_id = type_po.type_po_id INNER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id INNER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id INNER JOIN");
            sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id INNER JOIN");
            sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
            sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id ");
            sb.Append(" AND po_main.project_id = tb_project_activities.ref_project_id");
            sb.Append(" WHERE (tb_account_project.citizen_id = @citizen_id) AND po_main.type_po_id IN('02','11')");
            sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
            sb.Append(" AND (tb_account_project.project_id) LIKE @year");



            // The keyword filter is appended only when text is entered. @keyword is still added
            // below, and it is simply unused when the text lacks it.
            if (txtKeyword.Text != "")
            {
                sb.Append(" AND (po_main.po_id_dept) LIKE @keyword");
            }
            
            SqlCommand cm = new SqlCommand(sb.ToString(), conn.dbcon);
            cm.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            cm.Parameters.AddWithValue("@year", cboYear.GetYearValue + "%");
            cm.Parameters.AddWithValue("@keyword", "%" + txtKeyword.Text + "%");
            SqlDataReader dr = cm.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dtPanel_po.NewRow();
                row[0] = dr["po_id_dept"];
                row[1] = dr["type_po_detail"];
                // typePo is overwritten on each row, so after the loop it holds the last row's
                // type.
                typePo = dr["type_po_id"].ToString();
                row[2] = dr["budget_sname"];
                row[3] = dr["project_name"];
                row[4] = dr["expenditure_name"];
                // The amount is stored as formatted text; 12500 becomes 12,500.00.
                double a1 = Convert.ToDouble(dr["money_po"]);
                row[5] = a1.ToString("#,##0.00");
                row[6] = dr["po_date"];
                row[7] = dr["ref_budget"];
                row[8] = dr["project_id"];
                row[9] = dr["project_activities_id"];
                row[10] = dr["project_activities_name"];
                dtPanel_po.Rows.Add(row);
            }

            dgPo_compen.DataSource = dtPanel_po;
            dr.Close();
            //กำหนดรูปแบบ datagridview
            MyStyle ep = new MyStyle();
            ep.SetDataGridView(dgPo_compen);

                    
            //ปรับแต่ง datagridview
            dgPo_compen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo_compen.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo_compen.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Index 7 holds ref_budget and is hidden. Indices 8 and 9 stay visible and are read
            // back when a row is chosen.
            dgPo_compen.Columns[7].Visible = false;
            dgPo_compen.Columns[0].Frozen = true;
        }
        private void btnPanel_compen_po_Click(object sender, EventArgs e)
        {
           show_panel_po();
        }
        /// <summary>
        /// Enter reruns the search, and Down Arrow moves focus into the result grid.
        /// </summary>
        private void txtKeyword_compen_po_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                show_panel_po();
            }
            if (e.KeyCode == Keys.Down)
            {
                this.dgPo_compen.Focus();
            }
        }





        //-----------------------------------------------
        //ส่วนของการเพิ่ม แก้ไข ลบ

        private void createDatatable_compen()
        {
            // ID at index 10 is the compensation key. dgCompen_CellClick reads it by the name ID,
            // and the list methods hide it.
            dtCompen.Columns.Add(new DataColumn("ลำดับที่", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("รหัสคู่สัญญา", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("ชื่อคู่สัญญา", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("อัตรา", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("รวมเงิน", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));
            dtCompen.Columns.Add(new DataColumn("ID", typeof(string)));
        }
        private void showCompan()
        {
            // Rebuilds dgMain and the total from the set id and project id in the labels, so it
            // depends on current_dg_po having filled them. With empty labels it queries with empty
            // keys.
            dtCompen.Clear();
            double TotalMoney = 0;
            //Function สำหรับ select ข้อมูลมาแสดงลงตาราง
            sb.Remove(0, sb.Length);
            // Both payee tables are left-joined on parties_id, once as sub_parties_id and once as
            // citizen_id. A line therefore keeps its row when only one table, or neither, has the
            // payee.
            sb.Append(" SELECT compensation.po_id_dept, compensation.parties_id, ");
            sb.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + ' ' + tb_sub_partiesNew.lnamethai AS partiesName,");
            sb.Append(" tb_sub_parties.sub_parties_name,compensation.unit_hour, compensation.rate_per_hour, compensation.total_unit,");
            sb.Append(" compensation.last_date, compensation.last_time, compensation.user_update,compensation.id ");
            sb.Append(" FROM compensation LEFT OUTER JOIN tb_sub_partiesNew ON compensation.parties_id = tb_sub_partiesNew.citizen_id LEFT OUTER JOIN");
            sb.Append(" tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id");
            sb.Append(" WHERE compensation.po_id_dept = @po_id_dept");
            sb.Append(" AND compensation.ref_project_id = @ref_project_id");
            sb.Append(" ORDER BY compensation.id ASC");

            SqlCommand cm = new SqlCommand(sb.ToString(), conn.dbcon);
            cm.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cm.Parameters.AddWithValue("@ref_project_id", lblProject_Id.Text);
            SqlDataReader dr = cm.ExecuteReader();
            // seq numbers the displayed rows from 1 in id order. It is not stored.
            int seq = 1;
            while (dr.Read())
            {
                DataRow row = dtCompen.NewRow();
                row[0] = seq.ToString();

                row[1] = dr["po_id_dept"].ToString();
                row[2] = dr["parties_id"].ToString();
                // A NULL name turns into an empty string through ToString. So an empty or NULL
                // sub_parties_name falls back to prefix, first name and last name from
                // tb_sub_partiesNew.
                if (dr["sub_parties_name"].ToString() != "")
                {
                    row[3] = dr["sub_parties_name"].ToString(); 
                }
                else
                {
                    row[3] = dr["partiesName"].ToString(); 
                }
                
                row[4] = dr["unit_hour"].ToString();
                // Amounts show two decimals, so 312.5 becomes 312.50. The unrounded total_unit is
                // added to the running sum.
                double a1 = Convert.ToDouble(dr["rate_per_hour"]);
                row[5] = a1.ToString("#,##0.00");
                double a2 = Convert.ToDouble(dr["total_unit"]);
                row[6] = a2.ToString("#,##0.00");
                row[7] = dr["last_date"].ToString();
                row[8] = dr["last_time"].ToString();
                row[9] = dr["user_update"].ToString();
                row[10] = dr["id"].ToString();
                dtCompen.Rows.Add(row);

                TotalMoney += a2;
                seq++;
            }

            // The label always ends with a number, "0.00" when there are no rows. TotalCompen keeps
            // the whole set's total for the save and edit checks.
            TotalCompen = TotalMoney;
            if (TotalMoney != 0)
            {
                lbltotal_money_compen.Text = TotalMoney.ToString("#,##0.00");
            }
            else { lbltotal_money_compen.Text = "0.00"; }

            
            dr.Close();
            // The grid is bound after the reader closes. The column settings below rely on the
            // order from createDatatable_compen.
            dgMain.DataSource = dtCompen;

            MyStyle ep = new MyStyle();
            ep.SetDataGridView(dgMain);

            dgMain.Columns[0].Width = 60;
            dgMain.Columns[3].Width = 150;
            
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns["ID"].Visible = false;
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;

        }
        /// <summary>
        /// Loads the clicked line into the entry fields by the hidden ID of dgMain's current row,
        /// and switches the form to edit mode. Any failure ends in the No Record message and leaves
        /// the buttons as they were. This includes a click with no current row or an id that is no
        /// longer stored.
        /// </summary>
        private void dgCompen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dataGridView1.Rows.Clear();
                string id = dgMain.CurrentRow.Cells["ID"].Value.ToString();
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT compensation.po_id_dept, compensation.parties_id,compensation.type_unit,compensation.type_date, ");
                sb.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + ' ' + tb_sub_partiesNew.lnamethai AS partiesName,");
                sb.Append(" tb_sub_parties.sub_parties_name,compensation.unit_hour, compensation.rate_per_hour, compensation.total_unit,compensation.id");
                sb.Append(" FROM compensation LEFT OUTER JOIN tb_sub_partiesNew ON compensation.parties_id = tb_sub_partiesNew.citizen_id LEFT OUTER JOIN");
                sb.Append(" tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id");
                sb.Append(" WHERE (compensation.id = @id)");
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@id", id);
                da.Fill(dt);
                // IdDel becomes the key for a later edit or delete.
                IdDel=dt.Rows[0]["id"].ToString();
                lblSubPartiesID.Text = dt.Rows[0]["parties_id"].ToString();
                if (dt.Rows[0]["sub_parties_name"].ToString() != "")
                {
                    lblSubPartiesName.Text = dt.Rows[0]["sub_parties_name"].ToString(); 
                }
                else
                {
                    lblSubPartiesName.Text = dt.Rows[0]["partiesName"].ToString(); 
                }

                subId = dt.Rows[0]["parties_id"].ToString();
                txtCompen_hour.Text = dt.Rows[0]["unit_hour"].ToString();
                double a2 = Convert.ToDouble(dt.Rows[0]["rate_per_hour"].ToString());
                // The rate shows up to two decimals with grouping: 1500 as 1,500 and 312.5 as
                // 312.5. The save and edit checks parse it back with the current culture, which
                // accepts the group separator.
                txtMoney_per_hour.Text = a2.ToString("#,##0.##");
                // Keeps the line's old amount so the edit limit check can leave it out of
                // TotalCompen.
                MoneyEdit = Convert.ToDouble(dt.Rows[0]["total_unit"].ToString());
                // The day-type buttons are set before the dates load. CALLDATAGRID then fetches
                // only dates stored under the same type_date.
                CALLDAYRDO(dt.Rows[0]["type_date"].ToString());
                TypeDateEdit = dt.Rows[0]["type_date"].ToString();

                if (dt.Rows[0]["type_date"].ToString()!="")
                {
                    CALLDATAGRID(lblPoIdDept.Text,lblProject_Id.Text, dt.Rows[0]["parties_id"].ToString(), dt.Rows[0]["type_date"].ToString());        
                }
                // An empty type_unit selects the fallback unit อื่นๆ.
                if (dt.Rows[0]["type_unit"].ToString() !="")
                {
                    cboUnit.SetUnit(dt.Rows[0]["type_unit"].ToString());
                }
                else
                {
                    cboUnit.SetUnit("อื่นๆ");
                }


                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                btnPanel_parties1.Enabled = false;
                btnCancle.Enabled = true;
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Refills the date grid in date order with the stored dates for one set, project, payee
        /// and day type. The type_po_id filter is read from lblType_po_id, not from a parameter.
        /// </summary>
        private void CALLDATAGRID(string poid, string pjid, string partid, string typedateid)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT * FROM tb_date_work");
            sb.Append(" WHERE (po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id AND type_po_id = @type_po_id AND sub_parties_id = @sub_parties_id AND type_date = @type_date) ORDER BY date_work ASC");
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", poid ?? "");
            da.SelectCommand.Parameters.AddWithValue("@ref_project_id", pjid ?? "");
            da.SelectCommand.Parameters.AddWithValue("@type_po_id", lblType_po_id.Text);
            da.SelectCommand.Parameters.AddWithValue("@sub_parties_id", partid ?? "");
            da.SelectCommand.Parameters.AddWithValue("@type_date", typedateid ?? "");
            da.Fill(dt);

            dataGridView1.Rows.Clear();
            
            if (dt.Rows.Count > 0)
            {
                 DateTime dates = new DateTime();
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                     // Each stored date is parsed with the current culture and spread over five
                     // grid columns. These are a month-first sort key, the long date shown to the
                     // user, a weekend flag, an empty delete button, and the day/month/year text
                     // that ADDTBWORK and row deletes send as @date_work.
                     dates = Convert.ToDateTime(dt.Rows[i]["date_work"].ToString());
                     dataGridView1.Rows.Add(new Object[] { Calldateformate(dates), dates.ToLongDateString(), checkdatestop2(dt.Rows[i]["type_date"].ToString()), null, Calldateformate2(dates) });
                 }
            }
        }

        /// <summary>
        /// Marks a stored row as weekend when its type_date is 2, the code RDODAY gives the
        /// Saturday–Sunday button.
        /// </summary>
        private  bool checkdatestop2(string p)
        {
            if (p == "2")
            {
                return true;       
            }
            else
            {
             return false; 
            }
        }

        /// <summary>
        /// Maps a stored type_date to the buttons: 1 is normal Monday–Friday, 2 is Saturday–Sunday,
        /// 3 is public holiday. Any other value, empty included, clears all three, so RDODAY then
        /// returns an empty type.
        /// </summary>
        private void CALLDAYRDO(string p)
        {
            if (p == "1")
	        {
		        rdonarmalday.Checked = true;
                rdoholliday.Checked = false;
                rdorestday.Checked = false; 
            }
            else if (p == "2")
            {
	        rdonarmalday.Checked = false;
            rdoholliday.Checked = true;
            rdorestday.Checked = false;
            }
            else if (p == "3")
            {
	        rdonarmalday.Checked = false;
            rdoholliday.Checked = false;
            rdorestday.Checked = true;
            }
            else{
             rdonarmalday.Checked = false;
             rdoholliday.Checked = false;
             rdorestday.Checked = false;
            }
        }


        void ShowBoxData(string ID)
        {
            // The picker is modal. getPage is subscribed before ShowDialog, so a DataUpdate raised
            // by the picker fills the payee labels.
            BoxData1 frm = new BoxData1(ID);
            frm.DataUpdate += new BoxData1.DataLoad(getPage);
            frm.ShowDialog();
            txtCompen_hour.Focus();
        }

        private void getPage(object sender, Data_arg e)
        {
            // The picked id becomes parties_id on save and the payee key for the date conflict
            // check.
            lblSubPartiesName.Text = e.Name;
            lblSubPartiesID.Text = e.ID1;
        }



        private void btnPanel_parties1_Click(object sender, EventArgs e)
        {
            ShowBoxData("Person2");
        }

        private void btnAdd_compen_Click(object sender, EventArgs e)
        {
            // Save needs a chosen set and payee, both numbers, and a date count equal to the days
            // box. Dates are counted as the grid's row count less one, and a row count of 1 is
            // rejected outright. With a days box of 3, Rows.Count must be 4.
            if (lblPoIdDept.Text == "" || lblSubPartiesID.Text == "" || txtCompen_hour.Text == "" || txtMoney_per_hour.Text == ""||(dataGridView1.Rows.Count==1) 
             || Convert.ToDouble(dataGridView1.Rows.Count - 1) != Convert.ToDouble(txtCompen_hour.Text))
            {

                MessageBox.Show("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Both boxes are parsed with the current culture, so a grouped rate such as 1,500
                // reads as 1500.
                double resultmoney = Convert.ToDouble(txtCompen_hour.Text) * Convert.ToDouble(txtMoney_per_hour.Text);
                // The new amount plus everything already entered for this set may not exceed the
                // set's amount. The amount label holds "#,##0.00" text and is read back with the
                // current culture; the entered total is TotalCompen. Example: 3 × 500 = 1,500,
                // plus 8,000.00 already entered, is 9,500, which is allowed against 10,000.00.
                if ((resultmoney + TotalCompen) > (Convert.ToDouble(lblMoney_po_compen.Text)))
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (MessageBox.Show("ต้องการบันทึกข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The transaction covers only the compensation insert. It is begun on the
                        // shared connection and kept in tr.
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            //กำหนดค่าวันเดือนปี รหัสผู้ใช้
                            string date_now = DateTime.Now.ToShortDateString();
                            string time_now = DateTime.Now.ToShortTimeString();
                            sb.Remove(0, sb.Length);
                            sb.Append("INSERT INTO compensation(po_mid, po_id_dept, ref_project_id, ref_budget_id, parties_id, unit_hour");
                            sb.Append(", rate_per_hour, total_unit, last_date, last_time, user_update, type_unit, type_date,project_activities_id)");
                            // po_mid is written as an empty string on every save.
                            sb.Append(" VALUES('', @po_id_dept, @ref_project_id, @ref_budget_id");
                            sb.Append(", @parties_id, @unit_hour, @rate_per_hour");
                            sb.Append(", @total_unit, @last_date, @last_time, @user_update");
                            sb.Append(", @type_unit, @type_date, @project_activities_id)");
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;
                            cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                            cmd.Parameters.AddWithValue("@ref_project_id", lblProject_Id.Text);
                            cmd.Parameters.AddWithValue("@ref_budget_id", lblbudget_id_com.Text);
                            cmd.Parameters.AddWithValue("@parties_id", lblSubPartiesID.Text);
                            // Days and rate go in as the entered text, while total_unit is the
                            // computed product as text.
                            cmd.Parameters.AddWithValue("@unit_hour", txtCompen_hour.Text);
                            cmd.Parameters.AddWithValue("@rate_per_hour", txtMoney_per_hour.Text);
                            cmd.Parameters.AddWithValue("@total_unit", resultmoney.ToString());
                            cmd.Parameters.AddWithValue("@last_date", date_now);
                            cmd.Parameters.AddWithValue("@last_time", time_now);
                            // New lines record id_login as user_update; edits record user_login.
                            cmd.Parameters.AddWithValue("@user_update", id_login ?? "");
                            cmd.Parameters.AddWithValue("@type_unit", cboUnit.GetUnitValue + "");
                            // type_date comes from the checked day button, and is empty when none
                            // is checked.
                            cmd.Parameters.AddWithValue("@type_date", RDODAY());
                            cmd.Parameters.AddWithValue("@project_activities_id", lblProject_act_id.Text);
                            int res = cmd.ExecuteNonQuery();
                            // A zero row count rolls back and shows the failure message without
                            // refreshing the list.
                            if (res == 0) { tr.Rollback(); MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                            else
                            {
                                tr.Commit();
                                // The dates are written after the commit, outside this
                                // transaction. A failed date insert is reported instead of success.
                                if (ADDTBWORK())
                                    MessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Reloading recomputes TotalCompen from the database before
                                // ClearData returns the form to add mode.
                                showCompan();
                                ClearData();
                            }
                        }
                        catch (Exception ex)
                        {
                            // After Commit or Rollback, a SqlTransaction's Connection is null.
                            // This test skips the rollback when the failure came after the commit,
                            // for example inside showCompan.
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Inserts one tb_date_work row per listed date for the current set, project, set type and
        /// payee, using the checked day type. It returns false on the first exception, and rows
        /// inserted before that stay because no transaction is used.
        /// </summary>
        private bool ADDTBWORK()
        {
            try
            {
                // The loop stops one short of Rows.Count, matching the count that the save and
                // edit checks compare with the days box.
                for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO tb_date_work(po_id_dept,ref_project_id,type_po_id,sub_parties_id,date_work,type_date)");
                    sb.Append(" VALUES(@po_id_dept, @ref_project_id, @type_po_id, @sub_parties_id,CONVERT(datetime, @date_work, 103),");
                    sb.Append("@type_date)");
                    // The shared connection is closed and reopened for every date, so it is open
                    // again when this returns.
                    if (conn.dbcon.State.ToString() == "Open")
                    {
                        conn.dbcon.Close();
                    }
                    conn.dbcon.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    cmd.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
                    cmd.Parameters.AddWithValue("@ref_project_id", lblProject_Id.Text);
                    cmd.Parameters.AddWithValue("@type_po_id", lblType_po_id.Text);
                    cmd.Parameters.AddWithValue("@sub_parties_id", lblSubPartiesID.Text);
                    // Column 4 holds d/M/yyyy text, and CONVERT style 103 reads it day first. Day
                    // 5 of month 3 is sent as 5/3/yyyy and stored as that day.
                    cmd.Parameters.AddWithValue("@date_work", dataGridView1.Rows[i].Cells[4].Value.ToString());
                    cmd.Parameters.AddWithValue("@type_date", RDODAY());
                    cmd.ExecuteNonQuery();
                }

                return true;
            }
            catch (Exception e2)
            {
                return false;
            }
        }

        /// <summary>
        /// Turns the checked day button into the stored type_date code, testing the weekend button
        /// first.
        /// </summary>
        private string RDODAY()
        {
            if (rdoholliday.Checked == true)
            {
                return "2"; 
            }
            else if (rdonarmalday.Checked == true)
            {
                return "1"; 
            }
            else if (rdorestday.Checked == true)
            {
                return "3";
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Edit uses the same checks as save, except the bare one-row test, and bounds the set
        /// total with this line's old amount removed.
        /// </summary>
        private void btnEdit_compen_Click(object sender, EventArgs e)
        {
            if (lblPoIdDept.Text == "" || lblSubPartiesID.Text == "" || txtCompen_hour.Text == "" || txtMoney_per_hour.Text == ""
            || Convert.ToDouble(dataGridView1.Rows.Count - 1) != Convert.ToDouble(txtCompen_hour.Text))
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                double resultmoney = Convert.ToDouble(txtCompen_hour.Text) * Convert.ToDouble(txtMoney_per_hour.Text);

                // Example: the set amount is 10,000.00 and TotalCompen is 9,000, including this
                // line's 1,500 held in MoneyEdit. Changing the line to 4 × 500 = 2,000 gives 2,000
                // + 9,000 − 1,500 = 9,500, which is allowed.
                if ((resultmoney + TotalCompen - MoneyEdit) > Convert.ToDouble(lblMoney_po_compen.Text))
                {
                    MessageBox.Show("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (MessageBox.Show("ต้องการแก้ไขข้อมูลใช่หรือไม่้", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        tr = conn.dbcon.BeginTransaction();
                        try
                        {
                            //กำหนดค่าวันเดือนปี รหัสผู้ใช้
                            string date_now = DateTime.Now.ToShortDateString();
                            string time_now = DateTime.Now.ToShortTimeString();

                            sb.Remove(0, sb.Length);
                            // The payee may change on edit, but the line's set, project, budget
                            // and activity stay as first saved.
                            sb.Append("UPDATE compensation SET parties_id = @parties_id, unit_hour = @unit_hour");
                            sb.Append(", rate_per_hour = @rate_per_hour, total_unit = @total_unit");
                            sb.Append(", last_date = @last_date, last_time = @last_time, user_update = @user_update");
                            sb.Append(", type_unit = @type_unit, type_date = @type_date");
                            sb.Append(" WHERE id = @id");
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = sb.ToString();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = conn.dbcon;
                            cmd.Transaction = tr;
                            cmd.Parameters.AddWithValue("@parties_id", lblSubPartiesID.Text);
                            cmd.Parameters.AddWithValue("@unit_hour", txtCompen_hour.Text);
                            cmd.Parameters.AddWithValue("@rate_per_hour", txtMoney_per_hour.Text);
                            cmd.Parameters.AddWithValue("@total_unit", resultmoney.ToString());
                            cmd.Parameters.AddWithValue("@last_date", date_now);
                            cmd.Parameters.AddWithValue("@last_time", time_now);
                            cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
                            cmd.Parameters.AddWithValue("@type_unit", cboUnit.GetUnitValue + "");
                            cmd.Parameters.AddWithValue("@type_date", RDODAY());
                            // The WHERE key is IdDel, the line loaded by dgCompen_CellClick. If
                            // nothing matches, res is 0 and the transaction rolls back.
                            cmd.Parameters.AddWithValue("@id", IdDel ?? "");
                            int res = cmd.ExecuteNonQuery();
                            if (res == 0) { tr.Rollback(); MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                            else
                            {
                                tr.Commit();
                                // The stored dates are replaced as a whole. All dates for this
                                // payee and the row's previous day type are removed, then the
                                // grid's dates are inserted again. The UPDATE above sets
                                // type_date to the checked day type.
                                DELETEROWTBWORK(lblPoIdDept.Text, lblProject_Id.Text, tp, lblSubPartiesID.Text, "", "ALL", TypeDateEdit);
                                if (ADDTBWORK())
                                    MessageBox.Show("แก้ไขข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                else
                                    MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Both are reset so a later edit check starts with no loaded line.
                                IdDel = "";
                                MoneyEdit = 0;
                                showCompan();
                                ClearData();

                            }
                        }
                        catch (Exception ex)
                        {
                            if (tr.Connection != null) tr.Rollback();
                            MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter on a search row opens that set, reading the set id, project id and activity id
        /// from columns 0, 8 and 9 of the current row.
        /// </summary>
        private void dgPo_compen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { 
                try
                {
                    string po_id = dgPo_compen.CurrentRow.Cells[0].Value.ToString();
                    string ref_project_id = dgPo_compen.CurrentRow.Cells[8].Value.ToString();
                    string ref_project_activities_id = dgPo_compen.CurrentRow.Cells[9].Value.ToString();
                    current_dg_po(po_id, ref_project_id,ref_project_activities_id);
                }
                catch { MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
            }
        }
        /// <summary>
        /// Loads one set by set id, project and activity, and fills every set label and tp. It then
        /// resets the entry area and reloads the set's compensation lines. If no row matches,
        /// nothing changes and no message appears; an exception shows No Record.
        /// </summary>
        private void current_dg_po(string PoIdDept, string ProjectId,string ProjectActId)
        {
            try
            {
                 sb.Remove(0, sb.Length);
                 // Most joins are left joins, so missing lookup rows do not hide a set. The
                 // activity join is inner, so the activity must exist under the same project.
                 sb.Append("SELECT DISTINCT po_main.project_id,po_main.po_id_dept,po_main.type_po_id,type_po.type_po_detail, ref_budget.budget_sname, project_main.project_name,");
                 sb.Append(" ref_expenditure.expenditure_name, po_main.money_po, po_main.po_date, po_main.ref_budget");
                 sb.Append(" ,po_main.project_activities_id,tb_project_activities.project_activities_name");
                 sb.Append(" FROM po_main LEFT OUTER JOIN type_po ON po_main.type_po_id = type_po.type_po_id LEFT OUTER JOIN");
                 sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id LEFT OUTER JOIN");
                 sb.Append(" project_main ON po_main.project_id = project_main.project_id LEFT OUTER JOIN");
                 sb.Append(" ref_expenditure ON po_main.expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
                 sb.Append(" tb_account_project ON po_main.project_id = tb_account_project.project_id");
                 sb.Append(" INNER JOIN tb_project_activities ON po_main.project_activities_id = tb_project_activities.project_activities_id AND po_main.project_id = tb_project_activities.ref_project_id");
                 sb.Append(" WHERE po_main.po_id_dept=@po_id_dept AND po_main.project_id=@project_id AND po_main.project_activities_id = @project_activities_id");
                 sb.Append(" AND (po_main.status_work_id IN('0', '1', '2', '3', '5', '6', '7'))");
                 DataTable dt = new DataTable();
                 SqlDataAdapter DA1 = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                 DA1.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                 DA1.SelectCommand.Parameters.AddWithValue("@project_id", ProjectId ?? "");
                 DA1.SelectCommand.Parameters.AddWithValue("@project_activities_id", ProjectActId ?? "");
                 DA1.Fill(dt);
                 if (dt.Rows.Count > 0)
                 {
                     // lblPoIdDept and lblProject_Id become the keys for showCompan, CALLDATAGRID,
                     // saves and deletes.
                     lblPoIdDept.Text = PoIdDept;
                     lblProject_compen.Visible = true;
                     lblProject_compen.Text = dt.Rows[0]["project_name"].ToString();
                     lblBudget_compen.Visible = true;
                     lblBudget_compen.Text = dt.Rows[0]["expenditure_name"].ToString();
                     lblPo_compen_name.Visible = true;
                     lblPo_compen_name.Text = dt.Rows[0]["type_po_detail"].ToString();
                     // tp and lblType_po_id get the same type. The conflict check and date deletes
                     // read tp; CALLDATAGRID and ADDTBWORK read the label.
                     tp = dt.Rows[0]["type_po_id"].ToString();
                     lblType_po_id.Visible = true;
                     lblType_po_id.Text = tp;
                     lblMoney_po_compen.Visible = true;
                     double a1 = Convert.ToDouble(dt.Rows[0]["money_po"].ToString());
                     // Saves and edits parse this formatted text back as their upper limit.
                     lblMoney_po_compen.Text = a1.ToString("#,##0.00");
                     lblDate_po_compen.Visible = true;
                     lblDate_po_compen.Text = dt.Rows[0]["po_date"].ToString();
                     lblbudget_id_com.Text = dt.Rows[0]["ref_budget"].ToString();
                     lblProject_Id.Text = dt.Rows[0]["project_id"].ToString();
                     lblType_po_id.Text = dt.Rows[0]["type_po_id"].ToString();
                     lblProject_act_id.Text = dt.Rows[0]["project_activities_id"].ToString();
                     lblProject_act_name.Text = dt.Rows[0]["project_activities_name"].ToString();
                    
                     // ClearData runs before showCompan, so a newly opened set starts in add mode
                     // with an empty date grid.
                     ClearData();
                     dtCompen.Clear();
                     showCompan();
                   
                     //ปิดส่วนของค้นหา
                     panelPo_compen.Visible = false;
                     btnPanel_parties1.Enabled = true;
                     btnPanel_compen_po.Enabled = true;

                 }             

            }
            catch (Exception)
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

       }

        /// <summary>
        /// Deletes the loaded line by IdDel, then, after the commit, removes all its stored dates
        /// under the day button checked now. Only the delete button in the date grid enables this
        /// button, matching the form's note.
        /// </summary>
        private void btnDelete_compen_Click(object sender, EventArgs e)
        {
                if (MessageBox.Show("ต้องการลบข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    tr = conn.dbcon.BeginTransaction();
                    try
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append("DELETE FROM compensation WHERE id = @id");
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = sb.ToString();
                        cmd.CommandType = CommandType.Text;
                        cmd.Connection = conn.dbcon;
                        cmd.Transaction = tr;
                        cmd.Parameters.AddWithValue("@id", IdDel ?? "");
                        int res = cmd.ExecuteNonQuery();
                        if (res == 0) { tr.Rollback(); MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                        else
                        {

                            tr.Commit();
                            // The dates are matched on RDODAY(), the current button, not on
                            // TypeDateEdit. ALL drops the single-date filter.
                            DELETEROWTBWORK(lblPoIdDept.Text, lblProject_Id.Text, tp, lblSubPartiesID.Text, "", "ALL", RDODAY());
                            MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            IdDel = "";
                            showCompan();
                            ClearData();

                        }
                    }
                    catch (Exception ex)
                    {
                        if (tr.Connection != null) tr.Rollback();
                        MessageBox.Show("ไม่สามารถลบข้อมูลได้ เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
        }

        /// <summary>
        /// Enter opens the payee picker.
        /// </summary>
        private void txtParties_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ShowBoxData("Person2");
            }
        }

        /// <summary>
        /// Enter moves focus from the days box to the rate box.
        /// </summary>
        private void txtCompen_hour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMoney_per_hour.Focus();
            }
        }

        private void txtMoney_per_hour_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the rate box to Save.
            if (e.KeyCode == Keys.Return)
            {
                btnSave.Focus();
            }
        }

        /// <summary>
        /// Each change is test-parsed with the current culture, so signs, decimals and group
        /// separators pass. On failure the last character is dropped, and that assignment raises
        /// TextChanged again. So 12a becomes 12 and passes, while a pasted ab shows the message
        /// twice and ends empty.
        /// </summary>
        private void txtCompen_hour_TextChanged(object sender, EventArgs e)
        {
            if (txtCompen_hour.Text != "")
            {
                try
                {
                    double number = double.Parse(txtCompen_hour.Text);

                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int indexNumber = txtCompen_hour.Text.Length;
                    txtCompen_hour.Text = txtCompen_hour.Text.Substring(0, indexNumber - 1);
                }
            }
        }

        /// <summary>
        /// Same rule for the rate box: 500x is cut back to 500.
        /// </summary>
        private void txtMoney_per_hour_TextChanged(object sender, EventArgs e)
        {
            if (txtMoney_per_hour.Text != "")
            {
                try
                {
                    double number = double.Parse(txtMoney_per_hour.Text);

                }
                catch
                {
                    MessageBox.Show("กรอกข้อมูลเป็นตัวเลขและทศนิยมเท่านั้น", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    int indexNumber = txtMoney_per_hour.Text.Length;
                    txtMoney_per_hour.Text = txtMoney_per_hour.Text.Substring(0, indexNumber - 1);
                }
            }
        }

        private void btnAddSubParties_Click(object sender, EventArgs e)
        {
            // Opens the payee entry form modally. A payee added there is picked afterward through
            // the picker.
            frm_sub_partiesNew fm = new frm_sub_partiesNew(user_login);
            fm.ShowDialog();
        }

        /// <summary>
        /// Cancel only resets the entry area; nothing is written.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ClearData(); 
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Each report form receives id_login and the project and set ids from the labels, and
            // opens as a child of this form's MDI parent.
            frmReport.frmReportCompensation fm = new frmReport.frmReportCompensation(id_login, lblProject_Id.Text, lblPoIdDept.Text);
            fm.MdiParent = this.MdiParent;
            fm.Show();
        }
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Both boxes need text first, because ADDTODATAGRID converts the day box to a number.
            if (txtCompen_hour.Text != "" && txtMoney_per_hour.Text != "")
            {
                DateTime fromdata = new DateTime();
                DateTime todata = new DateTime();

                // Both ends are trimmed to whole dates. A single-day selection adds once, and a
                // range tries each day from start to end inclusive; a Monday-to-Wednesday drag
                // tries three days.
                fromdata = monthCalendar1.SelectionStart.Date;
                todata = monthCalendar1.SelectionEnd.Date;
                if (fromdata == todata)
                {
                    ADDTODATAGRID(fromdata);
                }
                else
                {
                    for (DateTime start = fromdata; start <= todata; start = start.AddDays(1))
                    {
                        ADDTODATAGRID(start);
                    }
                }
                // Column 0 is the MM/dd/yyyy key compared as text, so rows order by month, then
                // day, then year.
                dataGridView1.Sort(dataGridView1.Columns[0], ListSortDirection.Ascending);
            }
            else
            {
                MessageBox.Show("กรุณากรอกจำนวนวันและอัตราค่าตอบแทน");
            }
        }

        /// <summary>
        /// Adds one date after four tests in order. The date must not be listed yet (skipped
        /// silently), the days count must not be filled, and the payee must have no conflicting
        /// stored date. Last, the weekday must fit the checked button: weekend accepts only
        /// Saturday and Sunday, while normal and public holiday accept only Monday to Friday.
        /// </summary>
        private void ADDTODATAGRID(System.DateTime itemadd)
        {
            if (CHECKDUP(itemadd))
            {
                // With the days box at 3, a date is accepted while Rows.Count is at most 3.
                if (dataGridView1.Rows.Count <= Convert.ToDouble(txtCompen_hour.Text))
                {
                    if (CHECKDAYUSER(itemadd, lblSubPartiesID.Text))
                    {
                        if (rdoholliday.Checked == true && checkdatestop(itemadd) == true)
                        {
                            dataGridView1.Rows.Add(new Object[] { Calldateformate(itemadd), itemadd.ToLongDateString(), checkdatestop(itemadd), null, Calldateformate2(itemadd) });
                        }
                        else if (rdonarmalday.Checked == true && checkdatestop(itemadd) == false)
                        {
                            dataGridView1.Rows.Add(new Object[] { Calldateformate(itemadd), itemadd.ToLongDateString(), checkdatestop(itemadd), null, Calldateformate2(itemadd) });
                        }
                        else if (rdorestday.Checked == true && checkdatestop(itemadd) == false)
                        {
                            dataGridView1.Rows.Add(new Object[] { Calldateformate(itemadd), itemadd.ToLongDateString(), checkdatestop(itemadd), null, Calldateformate2(itemadd) });
                        }
                        else
                        {
                            MessageBox.Show("วันที่เลือกไม่ตรงกับที่ระบุไว้");
                        }
                    }
                    else
                    {
                        MessageBox.Show("วันที่:" + itemadd.ToShortDateString() + " " + this.lblSubPartiesName.Text + " มีข้อมูลในการปฏิบัติงานนอกเวลาราชการ หรือ เดินทางไปราชการ");
                    }
                }
                else
                {
                    MessageBox.Show("จำนวนวันที่ปฏิบัติงานเกินกว่าที่กำหนดไว้");
                }
            }
        }

        /// <summary>
        /// Day/month/year without padding, the text read by SQL Server CONVERT style 103.
        /// </summary>
        private string Calldateformate2(System.DateTime itemadd)
        {
            return itemadd.Day.ToString() + "/" + itemadd.Month.ToString() + "/" + itemadd.Year.ToString();
        }


        /// <summary>
        /// Returns false when tb_date_work already has this payee on that day under a conflicting
        /// set type, in any set. For set type 02 the types 03 and 02 conflict; for 11, the types 03
        /// and 11; for any other type, only 03.
        /// </summary>
        private bool CHECKDAYUSER(System.DateTime itemadd, string p)
        {
            string _y = Convert.ToInt32(itemadd.Year).ToString("0000");
            // The date is sent as d/M/yyyy text, and both sides are converted with style 103
            // before the compare.
            string _date = itemadd.Day.ToString() + "/" + itemadd.Month.ToString() + "/" + _y;

            sb.Remove(0, sb.Length);
            sb.Append("SELECT * FROM tb_date_work ");
            sb.Append(" WHERE sub_parties_id = @sub_parties_id AND CONVERT(datetime, date_work, 103) = CONVERT(datetime, @date_work, 103)");
            if (tp == "02")
            {
                sb.Append(" AND type_po_id IN ('03','02')");
            }
            else if (tp == "11")
            {
                sb.Append(" AND type_po_id IN ('03','11')");
            }
            else
            {
                sb.Append(" AND type_po_id IN ('03')");
            }
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@sub_parties_id", p ?? "");
            da.SelectCommand.Parameters.AddWithValue("@date_work", _date);
            da.Fill(dt);

            // A line's own stored dates count as conflicts too. A date removed with the grid
            // button is deleted from the table at once, so it can then be picked again.
            if (dt.Rows.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Month-first, zero-padded key kept in hidden column 0 and used only for sorting.
        /// </summary>
        private string Calldateformate(DateTime start)
        {
            return start.Month.ToString("00") + "/" + start.Day.ToString("00") + "/" + start.Year.ToString("0000");
        }

        /// <summary>
        /// Returns true when no listed row shows the same long-date text in column 1. Rows with an
        /// empty cell are skipped.
        /// </summary>
        private bool CHECKDUP(System.DateTime start)
        {
            bool r;
            int ADD = 0;
            string datenow = "";
            datenow = start.ToLongDateString();
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (dataGridView1.Rows[i].Cells[1].Value!=null && dataGridView1.Rows[i].Cells[1].Value.Equals(datenow))
                {
                    ADD= ADD + 1; 
                }
            }
            if (ADD > 0)
            {
                r=false;  
            }
            else
            {
                r=true; 
            }
            return r;
        }

        private bool checkdatestop(DateTime dates)
        {
            string DD;
            // DayOfWeek.ToString gives the English enum name in any culture, so the compare works
            // on any locale.
            DD = dates.DayOfWeek.ToString();
            if (DD == "Sunday" || DD == "Saturday")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A delete-button click removes the date from tb_date_work at once, outside any save, then
        /// drops the grid row. Delete becomes available after any click in that column, even on a
        /// row with no date.
        /// </summary>
        private void dataGridView1_CellMouseClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 3 && e.RowIndex >= 0)
            {
                if (dataGridView1.Rows[e.RowIndex].Cells[1].Value!=null)
                {
                    // The stored row is matched on set, project, tp, payee, the d/M/yyyy text in
                    // column 4 and the checked day type. A date not yet saved matches nothing, and
                    // the empty delete is rolled back silently.
                    DELETEROWTBWORK(lblPoIdDept.Text, lblProject_Id.Text, tp, lblSubPartiesID.Text, dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString(), "ROW", RDODAY());
                    dataGridView1.Rows.Remove(dataGridView1.Rows[e.RowIndex]);
                }
                btnDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes stored dates in its own transaction. ROW adds a match on one date, read day
        /// first with style 103. Any other delselect value removes every date for the set, project,
        /// type, payee and day type. Zero matches roll back with no message; an exception rolls
        /// back and shows one.
        /// </summary>
        private void DELETEROWTBWORK(string poid, string pjid, string typepo, string partid, string datenow, string delselect, string tdate)
        {
            tr = conn.dbcon.BeginTransaction();
            try
            {
                string drow = "";
                if (delselect == "ROW")
                {
                    drow = "AND CONVERT(datetime, date_work, 103) = CONVERT(datetime, @date_work, 103)";
                }
                else
                {
                    drow = "";
                }
                sb.Remove(0, sb.Length);
                sb.Append("DELETE FROM tb_date_work ");
                sb.Append(" WHERE po_id_dept = @po_id_dept AND ref_project_id = @ref_project_id AND type_po_id = @type_po_id AND sub_parties_id = @sub_parties_id ");
                sb.Append(drow);
                sb.Append(" AND type_date = @type_date");
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = sb.ToString();
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn.dbcon;
                cmd.Transaction = tr;
                cmd.Parameters.AddWithValue("@po_id_dept", poid ?? "");
                cmd.Parameters.AddWithValue("@ref_project_id", pjid ?? "");
                cmd.Parameters.AddWithValue("@type_po_id", typepo ?? "");
                cmd.Parameters.AddWithValue("@sub_parties_id", partid ?? "");
                cmd.Parameters.AddWithValue("@date_work", datenow ?? "");
                cmd.Parameters.AddWithValue("@type_date", tdate ?? "");
                int res = cmd.ExecuteNonQuery();
                if (res == 0) { tr.Rollback(); }
                else
                {
                    tr.Commit();
                }
            }
            catch (Exception ex)
            {
                tr.Rollback();
                MessageBox.Show("ไม่สามารถลบข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Switching between normal and weekend days clears the listed dates, since each was
        /// accepted for the old type. Only these two buttons have Click handlers in the designer;
        /// the public-holiday button has none.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            CALLDAYNAMAL(rdonarmalday, rdoholliday);
        }

        private void CALLDAYNAMAL(RadioButton rdocurrent, RadioButton nocurrent)
        {
             rdocurrent.Checked = true;
             nocurrent.Checked = false;
            dataGridView1.Rows.Clear();
        }

        private void rdoholliday_Click(object sender, EventArgs e)
        {
            CALLDAYNAMAL(rdoholliday, rdonarmalday);
        }

        private void btnClose_compen_po_Click(object sender, EventArgs e)
        {
            // Closing the panel leaves the current set as it was.
            panelPo_compen.Visible = false;
            btnPanel_parties1.Enabled = true;
            btnPanel_compen_po.Enabled = true;
        }

        private void btnSearch_po_compen_Click(object sender, EventArgs e)
        {
            show_panel_po();
        }

        /// <summary>
        /// Uses the grid's current row rather than the clicked cell. With no rows, the read throws
        /// and No Record is shown.
        /// </summary>
        private void dgPo_compen_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string po_id = dgPo_compen.CurrentRow.Cells[0].Value.ToString();
                string ref_project_id = dgPo_compen.CurrentRow.Cells[8].Value.ToString();
                string ref_project_activities_id = dgPo_compen.CurrentRow.Cells[9].Value.ToString();
                current_dg_po(po_id, ref_project_id,ref_project_activities_id);
            }
            catch { MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
        }

        private void btnCompenDoc_Click(object sender, EventArgs e)
        {
            frmReport.frmReportCompenDoc fm = new frmReport.frmReportCompenDoc(id_login, lblProject_Id.Text, lblPoIdDept.Text);
            fm.MdiParent = this.MdiParent;
            fm.Show();
        }

        private void btnCompenDetail_Click(object sender, EventArgs e)
        {
            frmReport.frmReportCompensationdetail fm = new frmReport.frmReportCompensationdetail(id_login, lblProject_Id.Text, lblPoIdDept.Text);
            fm.MdiParent = this.MdiParent;
            fm.Show();
        }

        /// <summary>
        /// Once a set is chosen, each keystroke refilters the list. Clearing the box reloads the
        /// full list with showCompan, which also recomputes TotalCompen and the total label. With
        /// no set chosen, every non-empty keystroke shows the warning.
        /// </summary>
        private void txt_po_id_TextChanged(object sender, EventArgs e)
        {
            if (txt_po_id.Text.Length >=1)
            {
                if (this.lblProject_Id.Text == "")
                {
                    MessageBox.Show("กรุณาเลือกเลขที่ชุดเบิกก่อน", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    SerchCompen();
                }
            }
            else
            {
                showCompan(); 
            }

        }
        private void SerchCompen()
        {
            // This uses the same layout as showCompan, filtered by payee name. The total label
            // then covers only the matching rows; the save and edit checks use TotalCompen.
            dtCompen.Clear();
            double TotalMoney = 0;
            //Function สำหรับ select ข้อมูลมาแสดงลงตาราง
            sb.Remove(0, sb.Length);
            sb.Append("SELECT compensation.po_id_dept, compensation.parties_id, tb_sub_parties.sub_parties_name, compensation.unit_hour,");
            sb.Append(" compensation.rate_per_hour, compensation.total_unit, compensation.last_date, compensation.last_time,");
            sb.Append(" compensation.user_update, compensation.id,tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + ' ' + tb_sub_partiesNew.lnamethai AS sub_partiesName");
            sb.Append(" FROM compensation LEFT OUTER JOIN tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id");
            sb.Append(" LEFT OUTER JOIN tb_sub_partiesNew ON compensation.parties_id = tb_sub_partiesNew.citizen_id");
            sb.Append(" WHERE compensation.po_id_dept = @po_id_dept");
            sb.Append(" AND compensation.ref_project_id = @ref_project_id");
            // The keyword matches sub_parties_name or the first name in tb_sub_partiesNew,
            // anywhere in the text. Last names and ids are not searched.
            sb.Append(" AND (tb_sub_parties.sub_parties_name LIKE @keyword");
            sb.Append(" OR tb_sub_partiesNew.fnamethai LIKE @keyword)");
            sb.Append(" ORDER BY compensation.id ASC");

            SqlCommand cm = new SqlCommand(sb.ToString(), conn.dbcon);
            cm.Parameters.AddWithValue("@po_id_dept", lblPoIdDept.Text);
            cm.Parameters.AddWithValue("@ref_project_id", lblProject_Id.Text);
            cm.Parameters.AddWithValue("@keyword", "%" + txt_po_id.Text + "%");
            SqlDataReader dr = cm.ExecuteReader();
            int seq = 1;
            while (dr.Read())
            {
                DataRow row = dtCompen.NewRow();
                row[0] = seq.ToString();

                row[1] = dr["po_id_dept"].ToString();
                row[2] = dr["parties_id"].ToString();
                if (dr["sub_parties_name"].ToString() != "")
                {
                    row[3] = dr["sub_parties_name"].ToString();
                }
                else
                {
                    // The built name is aliased sub_partiesName here, not partiesName as in
                    // showCompan.
                    row[3] = dr["sub_partiesName"].ToString();
                }

                row[4] = dr["unit_hour"].ToString();
                double a1 = Convert.ToDouble(dr["rate_per_hour"]);
                row[5] = a1.ToString("#,##0.00");
                double a2 = Convert.ToDouble(dr["total_unit"]);
                row[6] = a2.ToString("#,##0.00");
                row[7] = dr["last_date"].ToString();
                row[8] = dr["last_time"].ToString();
                row[9] = dr["user_update"].ToString();
                row[10] = dr["id"].ToString();
                dtCompen.Rows.Add(row);

                TotalMoney += a2;
                seq++;
            }

            if (TotalMoney != 0)
            {
                lbltotal_money_compen.Text = TotalMoney.ToString("#,##0.00");
            }
            else { lbltotal_money_compen.Text = "0.00"; }


            dr.Close();
            dgMain.DataSource = dtCompen;

            MyStyle ep = new MyStyle();
            ep.SetDataGridView(dgMain);

            dgMain.Columns[0].Width = 60;
            dgMain.Columns[3].Width = 150;

            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns["ID"].Visible = false;
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;
        }
    }
}
