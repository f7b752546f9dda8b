/*
 * Lists the sub-departments of the department passed to the constructor in a read-only grid and
 * returns the one the user picks. btnSearch_Click re-queries ref_activity on load, on each
 * non-empty keyword change and on the button. Double-click or Enter in the grid raises DataUpdate
 * with the current row and closes, while Cancel raises it with empty values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.BoxData
{
    /// <summary>
    /// Picks a sub-department (ref_activity) of one department. The choice goes back through
    /// DataUpdate: ID1 = activity_id, Name = activity_name.
    /// </summary>
    public partial class BoxActivity : Form
    {
        public delegate void DataLoad(object sender, Activity_arg e);
        public event DataLoad DataUpdate;

        /// <summary>
        /// Set once in the constructor and used by every search; null is sent as an empty string.
        /// </summary>
        string DeptID;

        public BoxActivity(string sDeptID)
        {
            InitializeComponent();
            DeptID = sDeptID;
        }

        private void BoxActivity_Load(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box does not re-query, so the grid keeps the last result.
            if (txtKeyword.Text != "")
            {
                btnSearch_Click(sender, e);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT activity_id, activity_name FROM ref_activity");
            sb.Append(" WHERE dept_id = @dept_id");
            // The keyword matches anywhere in either the ID or the name; as a bound parameter it
            // cannot change the SQL, but % or _ typed by the user still act as LIKE wildcards.
            sb.Append(" AND (activity_id LIKE '%' + @keyword + '%' OR activity_name LIKE '%' + @keyword + '%')");
            sb.Append(" ORDER BY activity_id ASC");

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัส", typeof(string)));
            dt.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));

            // A new connection is opened for each search and closed once the reader is drained.
            db_connect conn = new db_connect();
            conn.dbcon.Open();
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@dept_id", DeptID ?? "");
            cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dtRow = dt.NewRow();
                dtRow[0] = dr["activity_id"].ToString();
                dtRow[1] = dr["activity_name"].ToString();
                dt.Rows.Add(dtRow);
            }
            dr.Close();
            conn.dbcon.Close();

            dgMain.DataSource = dt;
            MyClass.MyStyle g = new MyClass.MyStyle();
            g.SetDataGridView(dgMain);
            // Widths are set by index after styling and follow dt's two columns: 0 is the ID, 1
            // the name.
            dgMain.Columns[0].Width = 60;
            dgMain.Columns[1].Width = 330;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box only moves focus to the grid; a second Enter there picks the
            // row.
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
                // The row comes from CurrentRow, not from e, so the Enter path can pass null
                // arguments; with no current row the null access lands in catch and shows the
                // message.
                string id = dgMain.CurrentRow.Cells[0].Value.ToString();
                string det = dgMain.CurrentRow.Cells[1].Value.ToString();
                DataUpdate(this, new Activity_arg(id, det));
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
            // Cancel uses the same event with an empty ID and name, so the caller must treat empty
            // as no choice.
            DataUpdate(this, new Activity_arg("", ""));
            this.Close();
        }
    }
}
