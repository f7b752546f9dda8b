/*
 * Lists the year's orders from po_main, each with a count of the tb_durable rows already pointing
 * to it. Clicking an order shows the rows already issued for it, and the form can insert a batch
 * of new rows or delete one. Clicking an order fills txtPoID, txtProjectID and txtDurableName, and
 * saving and the issued-list refresh both read those boxes, so an order must be clicked first. The
 * StringBuilder sb is shared by all queries and cleared before each use. conn.dbcon is opened and
 * closed around each write.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Issues asset numbers to departments (supplies unit, menuGroupDurable). The user picks a
    /// durable-goods order of the year (po_main.type_gpsc '2'), the asset type, the department and
    /// how many items, and the form adds that many rows to tb_durable. Numbers are
    /// "type-yy-nnnn", e.g. "01-67-0001", running per type and year.
    /// </summary>
    public partial class frmGroupDurable : Form
    {
        /// <summary>
        /// Shared connection. The adapters open and close it themselves during Fill, while save and
        /// delete open and close it explicitly.
        /// </summary>
        private db_connect conn = new db_connect();
        private MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Reused buffer for SQL text. Each method that builds a query clears it first, so no query
        /// inherits text from an earlier one.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Login id passed in by the caller and written to user_update on every inserted row. An
        /// empty string is stored when it is null.
        /// </summary>
        private string id_login;

        public frmGroupDurable(string id_log)
        {
            InitializeComponent();
            this.id_login = id_log;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowPo();
        }

        /// <summary>
        /// Durable-goods orders of the chosen year, with how many asset numbers each already has.
        /// </summary>
        private void ShowPo()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append("SELECT po_main.po_id_dept, po_main.project_id, po_main.po_object, po_main.money_po");
                sb.Append(" FROM po_main");
                // The first two characters of project_id are matched against the year from
                // cboYear. btnSave_Click uses the same two characters as the year part of a new
                // number.
                sb.Append(" WHERE po_main.type_gpsc = '2' AND SUBSTRING(po_main.project_id, 1, 2) = @year_value");
                sb.Append(" ORDER BY po_main.project_id, po_main.po_id_dept");

                DataTable dtPo = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
                da.SelectCommand.Parameters.AddWithValue("@year_value", cboYear.GetYearValue);
                da.Fill(dtPo);

                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
                dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
                dt.Columns.Add(new DataColumn("วัตถุประสงค์การเบิก", typeof(string)));
                dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
                dt.Columns.Add(new DataColumn("ออกหมายเลขแล้ว", typeof(string)));

                for (int i = 0; i < dtPo.Rows.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row[0] = dtPo.Rows[i]["po_id_dept"].ToString();
                    row[1] = dtPo.Rows[i]["project_id"].ToString();
                    row[2] = dtPo.Rows[i]["po_object"].ToString();
                    double money = 0;
                    // An empty or DBNull money_po shows as 0.00. Otherwise a value such as 1234.5
                    // is shown as "1,234.50".
                    if (dtPo.Rows[i]["money_po"].ToString() != "")
                    {
                        money = Convert.ToDouble(dtPo.Rows[i]["money_po"].ToString());
                    }
                    row[3] = money.ToString("#,##0.00");
                    // Runs one COUNT query per order row, so the last column shows how many
                    // tb_durable rows have this order id and project id.
                    row[4] = CountDurable(row[0].ToString(), row[1].ToString()).ToString();
                    dt.Rows.Add(row);
                }

                dgPo.DataSource = dt;
                MyClass.MyStyle style = new MyClass.MyStyle();
                style.SetDataGridView(dgPo);
                dgPo.Columns[0].Width = 90;
                dgPo.Columns[1].Width = 120;
                dgPo.Columns[2].Width = 420;
                dgPo.Columns[3].Width = 100;
                dgPo.Columns[4].Width = 100;
                dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgPo.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgPo.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgPo.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Reset after both paths, because the catch shows the error and does not rethrow.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// COUNT returns one row even when nothing matches, so an order with no issued numbers
        /// gives 0.
        /// </summary>
        private int CountDurable(string po_id_dept, string project_id)
        {
            object res = mData.ExcuteByScalar("SELECT COUNT(durable_id) AS c1 FROM tb_durable WHERE po_id_dept = @po_id_dept AND project_id = @project_id",
                new SqlParameter("@po_id_dept", po_id_dept), new SqlParameter("@project_id", project_id));
            return Convert.ToInt32(res);
        }

        private void dgPo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the grid has no rows, for example before Show is pressed.
            if (dgPo.CurrentRow == null)
            {
                return;
            }
            // Cells 0 to 2 follow the column order built in ShowPo: order id, project id and
            // purpose. The purpose becomes the default item name, and the count resets to 1.
            txtPoID.Text = dgPo.CurrentRow.Cells[0].Value.ToString();
            txtProjectID.Text = dgPo.CurrentRow.Cells[1].Value.ToString();
            txtDurableName.Text = dgPo.CurrentRow.Cells[2].Value.ToString();
            txtAmount.Text = "1";
            ShowDurable();
        }

        /// <summary>
        /// The asset numbers already issued for the chosen order.
        /// </summary>
        private void ShowDurable()
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_durable.durable_id, type_durable.typedurable, tb_durable.durable_name, ref_dept.department");
            // The LEFT OUTER JOINs keep an issued row even when its type or department id has no
            // match. The name columns then come back empty.
            sb.Append(" FROM tb_durable LEFT OUTER JOIN type_durable ON tb_durable.durabletype_id = type_durable.durabletype_id");
            sb.Append(" LEFT OUTER JOIN ref_dept ON tb_durable.dept_id = ref_dept.dept_id");
            // Filters on the two boxes set by dgPo_CellClick, so the grid shows the order clicked
            // last.
            sb.Append(" WHERE tb_durable.po_id_dept = @po_id_dept AND tb_durable.project_id = @project_id");
            sb.Append(" ORDER BY tb_durable.durable_id");

            DataTable dtDurable = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", txtPoID.Text);
            da.SelectCommand.Parameters.AddWithValue("@project_id", txtProjectID.Text);
            da.Fill(dtDurable);

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("หมายเลขครุภัณฑ์", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทครุภัณฑ์", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dt.Columns.Add(new DataColumn("หน่วยงาน", typeof(string)));
            for (int i = 0; i < dtDurable.Rows.Count; i++)
            {
                DataRow row = dt.NewRow();
                row[0] = dtDurable.Rows[i]["durable_id"].ToString();
                row[1] = dtDurable.Rows[i]["typedurable"].ToString();
                row[2] = dtDurable.Rows[i]["durable_name"].ToString();
                row[3] = dtDurable.Rows[i]["department"].ToString();
                dt.Rows.Add(row);
            }

            dgMain.DataSource = dt;
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgMain);
            dgMain.Columns[0].Width = 120;
            dgMain.Columns[1].Width = 150;
            dgMain.Columns[2].Width = 350;
            dgMain.Columns[3].Width = 200;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.ClearSelection();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int amount = 0;
            // An order must be chosen and the count must be a whole number of at least 1. Inputs
            // such as "0", "-3" or "two" stop here, before any database work.
            if (txtPoID.Text == "" || txtDurableName.Text == "" || !int.TryParse(txtAmount.Text, out amount) || amount < 1)
            {
                MessageBox.Show("กรุณาเลือกชุดเบิกและกรอกข้อมูลให้ครบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("ต้องการออกหมายเลขครุภัณฑ์ จำนวน " + amount + " รายการ ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            SqlTransaction tr = null;
            try
            {
                // Type and department come from the two combo boxes as they stand at save time,
                // not from the order row.
                string durabletype_id = cboDurable.GetDurableID;
                string dept_id = cboDept.GetDept;
                // The number is type-yy-nnnn; the year is that of the order's project.
                string prefix = durabletype_id + "-" + txtProjectID.Text.Substring(0, 2) + "-";
                MyClass.CurrentDate cDt = new MyClass.CurrentDate();

                conn.dbcon.Open();
                // The MAX lookup and every insert run in one transaction. Either the whole batch
                // is stored or, on a failure, the rollback in the catch undoes it.
                tr = conn.dbcon.BeginTransaction();

                // Finds the highest existing number for this type and year. String MAX orders the
                // numbers correctly because the running part is zero-padded, so "01-67-0012" sorts
                // above "01-67-0009".
                SqlCommand cmdMax = new SqlCommand("SELECT MAX(durable_id) FROM tb_durable WHERE durable_id LIKE @prefix + '%'", conn.dbcon, tr);
                cmdMax.Parameters.AddWithValue("@prefix", prefix);
                object max = cmdMax.ExecuteScalar();
                int running = 0;
                // MAX over no rows returns NULL, so the run starts at 0 and the first number
                // issued ends in 0001. Otherwise the digits after the prefix are parsed, so
                // "01-67-0012" gives 12.
                if (max != null && max != DBNull.Value)
                {
                    running = Convert.ToInt32(max.ToString().Substring(prefix.Length));
                }

                for (int i = 0; i < amount; i++)
                {
                    // Each pass takes the next number. With 12 as the current maximum and an
                    // amount of 3, the batch gets endings 0013, 0014 and 0015.
                    running = running + 1;
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO tb_durable(durable_id, durabletype_id, dept_id, po_id_dept, project_id, durable_name");
                    sb.Append(", last_date, last_time, user_update)");
                    sb.Append(" VALUES(@durable_id, @durabletype_id, @dept_id, @po_id_dept, @project_id, @durable_name");
                    sb.Append(", @last_date, @last_time, @user_update)");
                    // The command must be bound to tr. SqlClient rejects commands on a connection
                    // that has a pending local transaction unless they carry it.
                    SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon, tr);
                    cmd.Parameters.AddWithValue("@durable_id", prefix + running.ToString("0000"));
                    cmd.Parameters.AddWithValue("@durabletype_id", durabletype_id);
                    cmd.Parameters.AddWithValue("@dept_id", dept_id);
                    cmd.Parameters.AddWithValue("@po_id_dept", txtPoID.Text);
                    cmd.Parameters.AddWithValue("@project_id", txtProjectID.Text);
                    cmd.Parameters.AddWithValue("@durable_name", txtDurableName.Text);
                    // Date, time and user are read from values set up before the loop, so they do
                    // not depend on the running number.
                    cmd.Parameters.AddWithValue("@last_date", cDt.ShortDate);
                    cmd.Parameters.AddWithValue("@last_time", cDt.ShortTime);
                    cmd.Parameters.AddWithValue("@user_update", id_login ?? "");
                    cmd.ExecuteNonQuery();
                }
                // Commit comes before Close. Closing the connection with the transaction still
                // open would roll back the batch.
                tr.Commit();
                conn.dbcon.Close();

                MessageBox.Show("ออกหมายเลขครุภัณฑ์เรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Refreshes only the issued list. The counts in dgPo stay as they were until Show
                // is pressed again.
                ShowDurable();
            }
            catch (Exception ex)
            {
                // tr is null when the failure came before BeginTransaction, for example in Open.
                // Its Connection is null once it has been committed, so Rollback runs only on a
                // transaction that is still open.
                if (tr != null && tr.Connection != null)
                {
                    tr.Rollback();
                }
                // Close does nothing on an already closed connection, so this line covers failures
                // both before Open and after the commit path has closed it.
                conn.dbcon.Close();
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message, "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentRow == null)
            {
                MessageBox.Show("กรุณาเลือกหมายเลขครุภัณฑ์ที่ต้องการลบ", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Deletes only the number selected in dgMain. Other numbers in the same run keep their
            // values.
            string durable_id = dgMain.CurrentRow.Cells[0].Value.ToString();
            if (MessageBox.Show("ต้องการลบหมายเลขครุภัณฑ์ " + durable_id + " ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                conn.dbcon.Open();
                SqlCommand cmd = new SqlCommand("DELETE FROM tb_durable WHERE durable_id = @durable_id", conn.dbcon);
                cmd.Parameters.AddWithValue("@durable_id", durable_id);
                int intResult = cmd.ExecuteNonQuery();
                conn.dbcon.Close();
                // A result of 0 means no row had that id, and then neither a message nor a refresh
                // follows.
                if (intResult > 0)
                {
                    MessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ShowDurable();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
