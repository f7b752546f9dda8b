/*
 * Lists tb_borrow entries for the logged-in person in a chosen budget year, with the amount lent,
 * the amount returned and the balance for each, and lets the user open a panel of the po_main rows
 * tied to an entry. showdata runs one joined query on the form's own connection. For every row it
 * reads, it calls three scalar helpers that sum tb_borrow_return entries by type_return. All
 * queries share one StringBuilder field, which each method empties before building its text. The
 * panel grid is filled on double-click and hidden again by its own close button.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace finance_project
{
    public partial class frmCheckBorrow : Form
    {
        private db_connect conn = new db_connect();
        private DataTable dt_checkborrow = new DataTable();
        private MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Reused by every query in the form; each method empties it first, so one query's text
        /// must be turned into a string before another method is called.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        private string idEdit;
        /// <summary>
        /// summoney, summoneyall and summoneyadd hold formatted totals for the row being read;
        /// summoneyall and summoneyadd are parsed back to compute the balance.
        /// </summary>
        private string summoney, summoneyall, summoneyadd, yearnow, mnow;
        /// <summary>
        /// The login id limits the rows in showdata to entries whose tb_account_project.citizen_id
        /// matches it.
        /// </summary>
        private string id_login;
        public frmCheckBorrow(string id_log)
        {
            InitializeComponent();
            this.id_login = id_log;

            // The columns are created once here; showdata only clears rows, so repeated searches
            // keep the same ten columns.
            createHead();
        }
        private void frmCheckBorrow_Load(object sender, EventArgs e)
        {
            
        }
        private void createHead()
        {
            dt_checkborrow.Columns.Add(new DataColumn("สัญญาเลขที่", typeof(string)));
            dt_checkborrow.Columns.Add(new DataColumn("ผู้ยืม", typeof(string)));           
            dt_checkborrow.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dt_checkborrow.Columns.Add(new DataColumn("รหัสกิจกรรม", typeof(string)));
            dt_checkborrow.Columns.Add(new DataColumn("ชื่อกิจกรรม", typeof(string)));
            dt_checkborrow.Columns.Add(new DataColumn("เงินที่ยืม", typeof(string)));
            dt_checkborrow.Columns.Add(new DataColumn("คืนแล้ว", typeof(string)));
            dt_checkborrow.Columns.Add(new DataColumn("คงเหลือ", typeof(string)));
            dt_checkborrow.Columns.Add(new DataColumn("วันที่ยืม", typeof(string)));
            dt_checkborrow.Columns.Add(new DataColumn("วันที่ครบกำหนด", typeof(string)));

        }
        private void showdata()
        {
            // Clear drops rows but keeps the columns from createHead, which the index-based row
            // filling depends on.
            dt_checkborrow.Clear();
            sb.Remove(0, sb.Length);

            sb.Append(" SELECT tb_borrow.no2, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS BorrowName,");
            sb.Append(" tb_borrow.project_id, project_main.project_name, tb_borrow.total, tb_borrow.date_borrow, tb_borrowconfirm.date_expire,");
            sb.Append(" project_main.yr_id, tb_account_project.project_activities_id, tb_account_project.citizen_id, tb_project_activities.project_activities_name");
            sb.Append(" FROM tb_borrow LEFT OUTER JOIN project_main ON tb_borrow.project_id = project_main.project_id INNER JOIN");
            sb.Append(" tb_person ON tb_borrow.borrow_id = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID INNER JOIN tb_borrowconfirm ON tb_borrow.no1 = tb_borrowconfirm.no1");
            sb.Append(" AND tb_borrow.no2 = tb_borrowconfirm.no2 INNER JOIN tb_account_project ON tb_borrow.project_id = tb_account_project.project_id ");
            sb.Append(" AND tb_borrow.project_activities_id = tb_account_project.project_activities_id INNER JOIN");
            sb.Append(" tb_project_activities ON tb_borrow.project_activities_id = tb_project_activities.project_activities_id AND ");
            // The inner joins drop any tb_borrow row that lacks a confirmation, an account-project
            // entry or a matching activity.
            sb.Append(" tb_borrow.project_id = tb_project_activities.ref_project_id ");
            
            sb.Append(" WHERE project_main.yr_id = @yr_id");
            // Only entries with status1 '1' are listed.
            sb.Append(" AND tb_borrow.status1 = '1'");
            sb.Append(" AND tb_account_project.citizen_id = @citizen_id");
            sb.Append(" ");            

            if (txtKeywork.Text != "")
            {
                // The keyword is matched against the full name built the same way as BorrowName in
                // the select list, so part of a first name or surname is enough.
                sb.Append(" AND tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME LIKE '%' + @keyword + '%'");
            }
           
            conn.dbcon.Open();
            SqlCommand c = new SqlCommand(sb.ToString(), conn.dbcon);
            // The year control's value is concatenated with an empty string to pass it as text.
            c.Parameters.AddWithValue("@yr_id", cboYearBudget.GetYearValue + "");
            // A null login id is sent as an empty string rather than as NULL.
            c.Parameters.AddWithValue("@citizen_id", id_login ?? "");
            if (txtKeywork.Text != "")
            {
                c.Parameters.AddWithValue("@keyword", txtKeywork.Text);
            }
            // The command text was already taken from sb, so the helper calls inside the loop may
            // clear sb without changing this query.
            SqlDataReader dr = c.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt_checkborrow.NewRow();
                row[0] = dr["no2"].ToString();
                row[1] = dr["BorrowName"].ToString();
                row[2] = dr["project_id"].ToString();
                row[3] = dr["project_activities_id"].ToString();
                row[4] = dr["project_activities_name"].ToString();
                
                double mback = Convert.ToDouble(dr["total"].ToString());
                row[5] = mback.ToString("#,##0.00");
                // Type 2 returns for this contract number.
                double summon = SumReturnMoney(dr["no2"].ToString());
                summoney = summon.ToString("#,##0.00");

                double mm = ReturnMoney(dr["no2"].ToString());
                // The returned amount is type 1 plus type 2 returns.
                summoneyall = (summon + mm).ToString("#,##0.00");
                row[6] = summoneyall;

                // Type 3 entries are added to the borrowed total rather than to the returned
                // amount.
                double mback2 = SumReturnMoneyAdd(dr["no2"].ToString());
                summoneyadd = (mback + mback2).ToString("#,##0.00");

                // The balance comes from the formatted strings parsed back, so both sides are
                // rounded to two decimals first; a total of 10,000, type 3 of 500, type 1 of 1,500
                // and type 2 of 3,000 give 10,500.00 minus 4,500.00, a balance of 6,000.00.
                double m1 = Convert.ToDouble(summoneyadd.ToString());
                double m2 = Convert.ToDouble(summoneyall.ToString());               
                row[7] = (m1-m2).ToString("#,##0.00");
                
                row[8] = dr["date_borrow"].ToString();
                row[9] = dr["date_expire"].ToString();
                dt_checkborrow.Rows.Add(row);
            }
            conn.dbcon.Close();
            this.Cursor = Cursors.Default;
            dr.Close();

            dgMain.DataSource = dt_checkborrow;
            MyClass.MyStyle g = new MyClass.MyStyle();
            g.SetDataGridView(dgMain);
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;           
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[0].Width = 70;
            dgMain.Columns[1].Width = 150;
            dgMain.Columns[2].Width = 130;
            dgMain.Columns[3].Width = 150;
            dgMain.Columns[4].Width = 450;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Sums type_return '1' entries for one contract number; SUM yields NULL when none exist,
        /// DBNull's ToString is empty, and the method then returns 0.
        /// </summary>
        private double ReturnMoney(string no2)
        {

            // Clearing the shared sb here is safe only because showdata has already built its
            // command before calling this.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUM(money_return) AS m1");
            sb.Append(" FROM tb_borrow_return");
            sb.Append(" WHERE no2 = '" + (no2 ?? "").Replace("'", "''") + "' AND type_return = '1'");

            object res = mData.ExcuteByScalar(sb.ToString());
            double re = 0;
            if (res.ToString() != "")
            {
                re = Convert.ToDouble(res);
            }
            return re;
        }
        /// <summary>
        /// Same pattern as ReturnMoney but for type_return '2'; showdata adds the two to get the
        /// returned total.
        /// </summary>
        private double SumReturnMoney(string no2)
        {
            
            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUM(money_return) AS m1");
            sb.Append(" FROM tb_borrow_return");
            sb.Append(" WHERE no2 = '" + (no2 ?? "").Replace("'", "''") + "' AND type_return = '2'");
            
            object res = mData.ExcuteByScalar(sb.ToString());
            double re = 0;
            if (res.ToString() != "")
            {
                re = Convert.ToDouble(res);
            }
            return re;
        }
        /// <summary>
        /// Same pattern for type_return '3', which showdata adds to the borrowed amount instead.
        /// </summary>
        private double SumReturnMoneyAdd(string no2)
        {

            sb.Remove(0, sb.Length);
            sb.Append("SELECT SUM(money_return) AS m1");
            sb.Append(" FROM tb_borrow_return");
            sb.Append(" WHERE no2 = '" + (no2 ?? "").Replace("'", "''") + "' AND type_return = '3'");

            object res = mData.ExcuteByScalar(sb.ToString());
            double re = 0;
            if (res.ToString() != "")
            {
                re = Convert.ToDouble(res);
            }
            return re;
        }
        /// <summary>
        /// Loads the po_main rows whose no2 equals the contract number in the selected row's first
        /// cell and shows them in the panel.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dt_po = new DataTable();
                dt_po.Columns.Add(new DataColumn("เลขที่ชุดเบิกหน่วยงาน", typeof(string)));
                dt_po.Columns.Add(new DataColumn("ชื่อผู้เบิก", typeof(string)));
                dt_po.Columns.Add(new DataColumn("วัตถุประสงค์", typeof(string)));
                dt_po.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));

                sb.Remove(0, sb.Length);
                sb.Append("SELECT po_main.po_id_dept, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS OwnName");
                sb.Append(", po_main.po_object, po_main.po_date, po_main.money_po");
                sb.Append(" FROM po_main INNER JOIN tb_person ON");
                sb.Append(" po_main.own_po = tb_person.CITIZEN_ID LEFT OUTER JOIN tb_prefix ON");
                sb.Append(" tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                // The cell value is quote-doubled to stay inside the literal; with an empty grid
                // CurrentRow is null and the exception goes to the catch below.
                sb.Append(" WHERE no2 = '" + dgMain.CurrentRow.Cells[0].Value.ToString().Replace("'", "''") + "'");
                sb.Append(" ORDER BY po_main.po_id_dept ASC");

                SqlDataReader dr = mData.SelectByDataReader(sb.ToString());

                while (dr.Read())
                {
                    DataRow row = dt_po.NewRow();
                    row[0] = dr["po_id_dept"].ToString();
                    row[1] = dr["OwnName"].ToString();
                    row[2] = dr["po_object"].ToString();
                    // money_po is parsed and reformatted with thousands separators and two
                    // decimals, so 1500 shows as 1,500.00.
                    row[3] = Convert.ToDouble(dr["money_po"].ToString()).ToString("#,##0.00");
                    dt_po.Rows.Add(row);

                }
                dr.Close();

                dgPo.DataSource = dt_po;
                // The panel is moved from its designer position to near the top-left of the form
                // before it is shown.
                pnPo.Location = new Point(32, 76);             
                pnPo.Visible = true;

                MyClass.MyStyle g = new MyClass.MyStyle();
                g.SetDataGridView(dgPo);
                dgPo.Columns[0].Width = 120;
                dgPo.Columns[1].Width = 130;
                dgPo.Columns[2].Width = 400;
                dgPo.Columns[3].Width = 80;

                dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgPo.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



            }
            catch (Exception ex)
            {
                // Any failure, such as a money_po value that cannot be parsed, shows the exception
                // message instead of ending the handler.
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Placed after the try/catch so the wait cursor is reset on both paths.
            this.Cursor = Cursors.Default;
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Searching is triggered only by this button; the load handler does nothing, so the
            // grid starts empty.
            showdata();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClosePn_Click(object sender, EventArgs e)
        {
            // Hiding the panel keeps dgPo's data, which the next double-click replaces.
            pnPo.Visible = false;
        }
        
    }
}
