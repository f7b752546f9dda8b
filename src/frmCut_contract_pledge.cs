/*
 * Opens the form's connection on load, fills a grid with the guarantee rows not yet cut, and lets
 * the user pick one row and stamp it as cut. ShowData rebuilds the grid from a fresh query each
 * time it runs: on load, on the search button, on Enter in the keyword box, and after a successful
 * cut. A grid click copies the row's hidden id into IdCut and shows the shop, contract number and
 * end date. btnCut_Click checks IdCut and the cut-date mask, asks for confirmation, then runs the
 * UPDATE. ClearText resets IdCut to an empty string, which btnCut_Click reads as "nothing
 * selected".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Cuts contracts whose obligation has ended (frmMain, menuCut_contract): lists the contract
    /// guarantees of tb_detail_pledge that are not cut yet, with the end of their obligation, and
    /// marks the chosen one cut (status_cut '1', date_cut). Only cut guarantees can be put into a
    /// withdrawal PO (frmDetail_po_pledge).
    /// </summary>
    public partial class frmCut_contract_pledge : Form
    {
        /// <summary>
        /// Opened in Load; ShowData and btnCut_Click run their commands on it without opening it
        /// again.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Shared by ShowData and btnCut_Click. Each one empties it with Remove(0, Length) before
        /// building its SQL, so a query never carries text left over from the previous one.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        private string user_login;
        /// <summary>
        /// Id from hidden grid column 7 of the row picked for cutting. An empty string means no row
        /// is picked. dgMain_CellClick sets it and ClearText resets it.
        /// </summary>
        private string IdCut;

        public frmCut_contract_pledge(string user_log)
        {
            InitializeComponent();
            user_login = user_log;
        }

        private void frmCut_contract_pledge_Load(object sender, EventArgs e)
        {
            // Closing first lets Open run even when the connection object is already open, because
            // SqlConnection.Open throws on an open connection.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            // ClearText runs before any cut can happen, so IdCut starts as "" rather than null,
            // and the cut-date mask starts with today's date.
            ClearText();
            ShowData();
        }

        private void ShowData()
        {
            DataTable dt = new DataTable();
            // Column order matters: dgMain_CellClick reads cells 1, 3, 5 and 7 by index, and the
            // styling at the end of this method sets widths, visibility and alignment by index
            // too.
            dt.Columns.Add(new DataColumn("ประเภทสัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อคู่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("รายละเอียดสัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("เลขที่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("ลงวันที่", typeof(string)));
            dt.Columns.Add(new DataColumn("สิ้นสุดภาระผูกพัน", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงินหลักประกัน", typeof(string)));
            dt.Columns.Add(new DataColumn("ID", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT id, type_contract, shop_name, detail_shop, contract_num, date_contract, date_end, money_pledge");
            // A NULL status_cut counts as not cut. Only rows whose status_cut is exactly '1' are
            // left out.
            sb.Append(" FROM tb_detail_pledge WHERE (status_cut IS NULL OR status_cut <> '1')");
            // The filter is added only for non-empty text; empty text lists every uncut row. For
            // example, the keyword ABC keeps a row whose shop name or contract number contains
            // ABC. The parameter is added either way and goes unused when the clause is absent.
            if (txtKeyword.Text != "")
            {
                sb.Append(" AND (shop_name LIKE '%' + @keyword + '%' OR contract_num LIKE '%' + @keyword + '%')");
            }
            sb.Append(" ORDER BY id ASC");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow row = dt.NewRow();
                // type_contract '1' shows as hire and '2' as purchase. Any other value, NULL
                // included, shows as rent.
                if (dr["type_contract"].ToString() == "1")
                {
                    row[0] = "จ้าง";
                }
                else if (dr["type_contract"].ToString() == "2")
                {
                    row[0] = "ซื้อ";
                }
                else
                {
                    row[0] = "เช่า";
                }
                row[1] = dr["shop_name"].ToString();
                row[2] = dr["detail_shop"].ToString();
                row[3] = dr["contract_num"].ToString();
                row[4] = dr["date_contract"].ToString();
                row[5] = dr["date_end"].ToString();
                // Shown with a thousands separator and two decimals; for example, 150000 becomes
                // 150,000.00.
                row[6] = Convert.ToDouble(dr["money_pledge"]).ToString("#,##0.00");
                row[7] = dr["id"].ToString();
                dt.Rows.Add(row);
            }
            // The reader is closed before the same connection runs another command, such as the
            // UPDATE in btnCut_Click.
            dr.Close();

            dgMain.DataSource = dt;
            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgMain);
            dgMain.Columns[1].Width = 180;
            dgMain.Columns[2].Width = 220;
            // Column 7 holds the id. It is hidden from view but dgMain_CellClick still reads it.
            dgMain.Columns[7].Visible = false;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowData();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) ShowData();
        }

        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the grid has no rows, so reading its cells throws. The catch
            // turns that into the No Record warning.
            try
            {
                IdCut = dgMain.CurrentRow.Cells[7].Value.ToString();
                txtShopName.Text = dgMain.CurrentRow.Cells[1].Value.ToString();
                txtContractNum.Text = dgMain.CurrentRow.Cells[3].Value.ToString();
                txtDateEnd.Text = dgMain.CurrentRow.Cells[5].Value.ToString();
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCut_Click(object sender, EventArgs e)
        {
            // Compares against "", the value ClearText leaves after load and after each successful
            // cut.
            if (IdCut == "")
            {
                MessageBox.Show("กรุณาคลิกเลือกสัญญาที่ต้องการตัด", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // MaskCompleted only checks that every required mask position is filled. The text is
            // then sent to the database as typed.
            if (!mskDateCut.MaskCompleted)
            {
                MessageBox.Show("กรุณากรอกวันที่ตัดสัญญา", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskDateCut.Focus();
                return;
            }
            if (MessageBox.Show("ต้องการตัดสัญญานี้ใช่หรือไม่", "ยืนยัน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Supplies the last_date and last_time stamp. date_cut comes from the mask instead, so
            // the two dates can differ.
            MyClass.CurrentDate cDate = new MyClass.CurrentDate();
            sb.Remove(0, sb.Length);
            sb.Append("UPDATE tb_detail_pledge SET status_cut = '1', date_cut = @date_cut,");
            sb.Append(" last_date = @last_date, last_time = @last_time, user_update = @user_update");
            sb.Append(" WHERE id = @id");
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@date_cut", mskDateCut.Text);
            cmd.Parameters.AddWithValue("@last_date", cDate.ShortDate);
            cmd.Parameters.AddWithValue("@last_time", cDate.ShortTime);
            cmd.Parameters.AddWithValue("@user_update", user_login ?? "");
            cmd.Parameters.AddWithValue("@id", IdCut);
            // ExecuteNonQuery returns the number of rows changed, and 0 means no row had that id.
            // On success the selection is cleared and the list reloaded, so the cut row disappears
            // from both the grid and the text boxes.
            if (cmd.ExecuteNonQuery() > 0)
            {
                ClearText();
                ShowData();
                MessageBox.Show("ตัดสัญญาเรียบร้อยแล้ว", "ผลการทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("ไม่สามารถบันทึกข้อมูลได้", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ClearText()
        {
            IdCut = "";
            txtShopName.Clear();
            txtContractNum.Clear();
            txtDateEnd.Clear();
            MyClass.CurrentDate cDate = new MyClass.CurrentDate();
            // Defaults the cut date to today, in the same ShortDate form that the update uses for
            // last_date.
            mskDateCut.Text = cDate.ShortDate;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
