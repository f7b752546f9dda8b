/*
 * Searches approved vendors and passes the picked vendor's id and name to DataUpdate subscribers.
 * Load lists all vendors, and each non-empty edit of the keyword runs the query again. Enter in
 * the box hands focus to the grid, where Enter or a double-click sends the current row and closes
 * the form. Cancel sends two blanks through the same event.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.BoxData
{
    /// <summary>
    /// Picks an approved vendor (tb_parties, status_approve '1') by name or tax id. The choice
    /// goes back through DataUpdate: ID1 = parties_id, Name = parties_name.
    /// </summary>
    public partial class BoxParties : Form
    {
        /// <summary>
        /// Adds only its own type name; both strings go unchanged to Room_arg.
        /// </summary>
        public class parties_arg : Room_arg
        {
            public parties_arg(string sValue1, string sValue2) : base(sValue1, sValue2) { }
        }

        public delegate void DataLoad(object sender, parties_arg e);
        public event DataLoad DataUpdate;

        public BoxParties()
        {
            InitializeComponent();
        }

        private void BoxParties_Load(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            if (txtKeyword.Text != "")
            {
                btnSearch_Click(sender, e);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT parties_id, parties_name, tax_id FROM tb_parties");
            sb.Append(" WHERE status_approve = '1'");
            // The parentheses keep the approval test over both matches. The keyword is a parameter
            // wrapped in % on the server, so "0105" finds any name or tax id containing it.
            // parties_id itself is not searched.
            sb.Append(" AND (parties_name LIKE '%' + @keyword + '%' OR tax_id LIKE '%' + @keyword + '%')");
            sb.Append(" ORDER BY parties_name ASC");

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสหลักผู้ขาย", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อผู้ขาย", typeof(string)));
            // The tax id is for display only; a pick returns just columns 0 and 1.
            dt.Columns.Add(new DataColumn("เลขประจำตัวผู้เสียภาษี", typeof(string)));

            db_connect conn = new db_connect();
            conn.dbcon.Open();
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dtRow = dt.NewRow();
                dtRow[0] = dr["parties_id"].ToString();
                dtRow[1] = dr["parties_name"].ToString();
                dtRow[2] = dr["tax_id"].ToString();
                dt.Rows.Add(dtRow);
            }
            dr.Close();
            conn.dbcon.Close();

            dgMain.DataSource = dt;
            MyClass.MyStyle g = new MyClass.MyStyle();
            g.SetDataGridView(dgMain);
            // Set after the styling call so these values stay; 70 + 230 + 110 = 410 of the
            // 471-wide grid.
            dgMain.Columns[0].Width = 70;
            dgMain.Columns[1].Width = 230;
            dgMain.Columns[2].Width = 110;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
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
                // Reads CurrentRow rather than the event arguments, so the nulls passed by
                // dgMain_KeyDown do no harm. With no rows there is no current row, and the catch
                // shows a message instead of raising the event.
                string id = dgMain.CurrentRow.Cells[0].Value.ToString();
                string name = dgMain.CurrentRow.Cells[1].Value.ToString();
                DataUpdate(this, new parties_arg(id, name));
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
                dgMain_CellDoubleClick(null, null);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            DataUpdate(this, new parties_arg("", ""));
            this.Close();
        }
    }
}
