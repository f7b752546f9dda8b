/*
 * Lists the open cash advances of one project activity in a read-only grid and returns the chosen
 * number. btnSearch_Click queries tb_borrow joined to the borrower's name, filtered by the project
 * and activity given to the constructor and by the keyword. It rebuilds a four-column display
 * table each time. It runs on load, on each non-empty keyword change and on the button.
 * Double-click or Enter in the grid raises DataUpdate with the current row's number and closes the
 * form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.BoxData
{
    /// <summary>
    /// Picks an open cash advance (tb_borrow, status1 '1') of one project activity. The advance
    /// number no2 goes back through DataUpdate as DataBorrow.BorrowNo.
    /// </summary>
    public partial class BoxBorrowID : Form
    {
        public delegate void DataLoad(object sender, DataBorrow e);
        public event DataLoad DataUpdate;

        /// <summary>
        /// ProjectID and Project_actID are fixed at construction and scope every search; null
        /// values are sent as empty strings.
        /// </summary>
        string ProjectID;
        string Project_actID;

        public BoxBorrowID(string sProjectID, string sProject_actID)
        {
            InitializeComponent();
            ProjectID = sProjectID;
            Project_actID = sProject_actID;
        }

        private void BoxBorrowID_Load(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            // An emptied keyword box keeps the previous list instead of re-querying.
            if (txtKeyword.Text != "")
            {
                btnSearch_Click(sender, e);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            // The borrower name is joined from tb_person by citizen ID; with no person or prefix
            // row, the concatenation is NULL under SQL Server's default null handling, which gives
            // an empty name cell.
            sb.Append("SELECT tb_borrow.no2, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS BorrowName,");
            sb.Append(" tb_borrow.total, tb_borrow.date_borrow");
            sb.Append(" FROM tb_borrow LEFT OUTER JOIN tb_person ON tb_borrow.borrow_id = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" WHERE tb_borrow.project_id = @project_id AND tb_borrow.project_activities_id = @project_activities_id");
            sb.Append(" AND tb_borrow.status1 = '1'");
            // The name branch searches first name and surname without the prefix; when no person
            // row joins, that branch is NULL and the advance can still match through no2.
            sb.Append(" AND (tb_borrow.no2 LIKE '%' + @keyword + '%' OR tb_person.T_NAME + ' ' + tb_person.T_SURNAME LIKE '%' + @keyword + '%')");
            sb.Append(" ORDER BY tb_borrow.no2 ASC");

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("เลขที่ยืม", typeof(string)));
            dt.Columns.Add(new DataColumn("ผู้ยืม", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ยืม", typeof(string)));

            // A new connection is opened for each search and closed after the reader is drained.
            db_connect conn = new db_connect();
            conn.dbcon.Open();
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@project_id", ProjectID ?? "");
            cmd.Parameters.AddWithValue("@project_activities_id", Project_actID ?? "");
            cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dtRow = dt.NewRow();
                dtRow[0] = dr["no2"].ToString();
                dtRow[1] = dr["BorrowName"].ToString();
                // An empty total leaves the amount cell DBNull; otherwise 12500 is shown as
                // "12,500.00", with the current culture's separators. The amount is stored as
                // text, so it sorts as text in the grid.
                if (dr["total"].ToString() != "")
                {
                    dtRow[2] = Convert.ToDouble(dr["total"].ToString()).ToString("#,##0.00");
                }
                // The date is shown as the column's stored text, with no reformatting.
                dtRow[3] = dr["date_borrow"].ToString();
                dt.Rows.Add(dtRow);
            }
            dr.Close();
            conn.dbcon.Close();

            dgMain.DataSource = dt;
            MyClass.MyStyle g = new MyClass.MyStyle();
            g.SetDataGridView(dgMain);
            // Widths and alignments are set by index and follow dt's order: number, borrower,
            // amount, date.
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 180;
            dgMain.Columns[2].Width = 90;
            dgMain.Columns[3].Width = 80;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtKeyword.Text != "")
                {
                    dgMain.Focus();
                }
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only the number in cell 0 is returned; name, amount and date are for display.
                // CurrentRow is used instead of e, so the Enter path works with null arguments,
                // and an empty grid falls into catch.
                DataBorrow p = new DataBorrow(dgMain.CurrentRow.Cells[0].Value.ToString());
                DataUpdate(this, p);
                this.Close();
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the double-click handler with null arguments, which that handler
                // never reads.
                dgMain_CellDoubleClick(null, null);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Cancel reports an empty number instead of a choice.
            DataUpdate(this, new DataBorrow(""));
            this.Close();
        }
    }
}
