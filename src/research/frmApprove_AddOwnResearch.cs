/*
 * Lists research projects that still await approval for one budget year and budget type, and
 * approves all of them in one update. On load the form opens a shared connection, defines the grid
 * columns once and fills both combo boxes. The OK button has Send1 build the pending-rows query in
 * the shared sb, and showdataDetail runs it. Saving needs the approve radio button and a
 * confirmation, then changes status_app from '0' to '1' inside a transaction. The connection stays
 * open while the form is open, so each reader must be closed before the next command runs.
 */
using finance_project.MyClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace finance_project.research
{
    public partial class frmApprove_AddOwnResearch : Form
    {
        /// <summary>
        /// This is a field so that the catch in btn_save_po_Click can roll back the transaction
        /// begun in its try block.
        /// </summary>
        private SqlTransaction tr;
        



        /// <summary>
        /// A single connection is used by both showdataDetail and the save transaction. The Load
        /// handler opens it and it is not closed here.
        /// </summary>
        db_connect conn = new db_connect();
        MyClass.manageData mData = new MyClass.manageData();
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// dt_Detail is bound to dgMain. Clearing it later removes only rows, so the columns and
        /// the binding stay.
        /// </summary>
        DataTable dt_Detail = new DataTable();
        string yearnow;

        public frmApprove_AddOwnResearch()
        {
            InitializeComponent();
        }

        private void frmApprove_AddOwnResearch_Load(object sender, EventArgs e)
        {
            // The connection is closed first if it is already open, so the Open call below does
            // not fail on an open connection.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            LoadTypeRes_budget();
            // This must run only once. A second call would add duplicate column names, which
            // DataColumnCollection rejects.
            caratDetail();
            comboYear();

        }

        private void LoadTypeRes_budget()
        {
            string sql = "SELECT res_budget_id, res_budget_name FROM type_research_budget  ORDER BY res_budget_id ASC";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);
            cboTypeResBudget.DisplayMember = "res_budget_name";
            cboTypeResBudget.ValueMember = "res_budget_id";
            cboTypeResBudget.DataSource = dt;
        }
        private void comboYear()
        {
            DataTable dt = new DataTable();
            QueryYear_yr filbud = new QueryYear_yr();
            dt = filbud.dtYear_id;
            cboYR.DataSource = dt;
            cboYR.ValueMember = "yr_id";
            cboYR.DisplayMember = "yr_detail";
        }

        private void caratDetail()
        {
            dt_Detail.Columns.Add(new DataColumn("ที่", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("ชื่อผู้รับผิดชอบ", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("ชื่อโครงการวิจัย", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("ปีงบ", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("ประเภทแหล่งงบประมาณ", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("ประเภททุนวิจัย", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("งบประมาณที่จัดสรร", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("งวดที่1", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("งวดที่2", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("งวดที่3", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("งวดที่4", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("งวดที่5", typeof(double)));
            dt_Detail.Columns.Add(new DataColumn("สถานะ", typeof(string)));
            dt_Detail.Columns.Add(new DataColumn("หมายเหตุ", typeof(string)));
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Send1();
        }

        private void Send1()
        {
            
                dt_Detail.Clear();
                sb.Remove(0, sb.Length);
                sb.Append("SELECT * FROM V_ShowProject_Research");
                sb.Append(" WHERE V_ShowProject_Research.res_year = @res_year");
                sb.Append(" AND V_ShowProject_Research.res_type_budget = @res_type_budget ");
                // Only rows still awaiting approval (status_app '0') are listed.
                sb.Append(" AND V_ShowProject_Research.status_app = '0'");
                sb.Append(" ORDER BY res_id ASC");
                showdataDetail(sb.ToString());
            
            
        }

        private void showdataDetail(string sql)
        {
            Cursor = Cursors.WaitCursor;
            yearnow = cboYear.GetYearText;

            dt_Detail.Clear();
            // The command text comes from the shared sb, which Send1 has just filled, so the sql
            // argument holds the same text.
            SqlCommand comm = new SqlCommand(sb.ToString(), conn.dbcon);
            // Both combo boxes must have a selected value here, because SelectedValue is turned
            // into a string.
            comm.Parameters.AddWithValue("@res_year", cboYR.SelectedValue.ToString());
            comm.Parameters.AddWithValue("@res_type_budget", cboTypeResBudget.SelectedValue.ToString());
            SqlDataReader dr = comm.ExecuteReader();
            int i = 1;
            DataRow row;
            double op_money, period1, period2, period3, period4, period5;
            string status;
            string status_text;
            try
            {
            while (dr.Read())
            {
                row = dt_Detail.NewRow();
                // A running row number that starts at 1 for each query.
                row["ที่"] = i.ToString();
                row[1] = dr["res_own"].ToString();
                row[2] = dr["res_name"].ToString();
                row[3] = dr["yr_detail"].ToString();
                row[4] = dr["res_budget_name"].ToString();
                row[5] = dr["funding_name"].ToString();
                op_money = System.Convert.ToDouble(dr["res_money"]);
                // Amounts get thousands separators and two decimals, e.g. 1234.5 becomes
                // "1,234.50".
                row[6] = op_money.ToString("#,##0.00");
               period1 = System.Convert.ToDouble(dr["period1"]);
                row[7] = period1.ToString("#,##0.00"); 
               period2 = System.Convert.ToDouble(dr["period2"]);
                row[8] = period2.ToString("#,##0.00"); 
                period3 = System.Convert.ToDouble(dr["period3"]);
                row[9] = period3.ToString("#,##0.00");
                period4 = System.Convert.ToDouble(dr["period4"]);
                row[10] = period4.ToString("#,##0.00");
               period5 = System.Convert.ToDouble(dr["period5"]);
                row[11] = period5.ToString("#,##0.00");
                    status = dr["status_app"].ToString();
                status_text = "";
                // A status code of 0 or 1 maps to its label. Any other code leaves the column
                // empty.
                if (status == "0") //  รออนุมัติ
                {
                    status_text = "รออนุมัติ";
                }
                if (status == "1") //  อนุมัติแล้ว
                {
                    status_text = "อนุมัติแล้ว";
                }
                row[12] = status_text;
               
                row[13] = dr["note"].ToString();               
              
                dt_Detail.Rows.Add(row);
                i += 1;
            }
            }
            finally
            {
                Cursor = Cursors.Default;
                // The reader is closed in finally, so it is released even when a conversion
                // throws, such as a null amount. Without this, the next command on the shared
                // connection would fail.
                dr.Close();
            }

            dgMain.DataSource = dt_Detail;

            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgMain);
            // Widths are set after binding and styling, because the grid creates its columns from
            // dt_Detail.
            dgMain.Columns[0].Width = 30;
            dgMain.Columns[1].Width = 150;
            dgMain.Columns[2].Width = 100;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_save_po_Click(object sender, EventArgs e)
        {
            // Saving is refused until the approve radio button is checked.
            if (radApprove.Checked != true)
            {
                MessageBox.Show("กรุณาคลิกอนุมัติโครงการ", "คำแนะนำ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show("ต้องการบันทึกการแก้ไขข้อมูลใช่หรือไม่", "คำยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The update runs inside a transaction on the shared connection, which lets a
                // zero-row result be rolled back.
                tr = conn.dbcon.BeginTransaction();
                try
                {
                    sb.Remove(0, sb.Length);  
                    sb.Append(" UPDATE ref_own_research SET status_app = '1'");
                    // The filter uses the combo values as they are now. If they changed after OK,
                    // this approves a different set of rows than the grid shows.
                    sb.Append(" WHERE res_type_budget = @res_type_budget AND res_year = @res_year AND status_app = '0'");
                        
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = sb.ToString();
                    cmd.CommandType = CommandType.Text;
                    cmd.Connection = conn.dbcon;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@res_type_budget", cboTypeResBudget.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@res_year", cboYR.SelectedValue.ToString());
                    cmd.Transaction = tr;
                    int result = cmd.ExecuteNonQuery();
                    // If three pending rows match, result is 3 and the change is committed. If
                    // none match, result is 0 and the transaction is rolled back.
                    if (result > 0)
                    {
                        tr.Commit();
                        MessageBox.Show("อัพเดทสถานะเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Clearing the bound table empties the grid, since every listed row has
                        // now been approved.
                        dt_Detail.Clear();
                    }
                    else
                    {
                        tr.Rollback();
                        MessageBox.Show("ไม่สามารถอัพเดทสถานะได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch
                {
                    // A transaction's Connection becomes null once it has been committed or rolled
                    // back. This check skips a second rollback when the exception came after one
                    // of them.
                    if (tr.Connection != null) tr.Rollback();
                    MessageBox.Show("ไม่สามารถแก้ไขข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
