/*
 * Searches people by id or name and passes the picked one to DataUpdate subscribers. The
 * constructor's argument chooses both the table queried and the title. Load runs the query once,
 * each non-empty edit of the keyword runs it again, and Enter in the box moves focus to the grid.
 * In the grid, Enter or a double-click raises DataUpdate with the current row and closes the form,
 * while cancel raises it with blanks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Person picker. "Person" lists the staff (tb_person), "Person2" the approved sub-payees
    /// (tb_sub_partiesNew). The choice goes back through DataUpdate as a Data_arg: ID1 = citizen
    /// id, Name = full name, ID2 = the kind asked for.
    /// </summary>
    public partial class BoxData1 : Form
    {
        public delegate void DataLoad(object sender, Data_arg e);
        public event DataLoad DataUpdate;

        /// <summary>
        /// Only "Person2" is tested for; any other value, null included, gets the staff title and
        /// query.
        /// </summary>
        string TypeData;

        public BoxData1(string sTypeData)
        {
            InitializeComponent();
            TypeData = sTypeData;
            if (TypeData == "Person2")
            {
                this.Text = "ข้อมูลผู้รับเงิน";
            }
        }

        private void BoxData1_Load(object sender, EventArgs e)
        {
            // The keyword starts empty, so everyone is listed.
            btnSearch_Click(sender, e);
        }

        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            // An emptied box skips the search, so the last filtered rows stay listed until the
            // search button is pressed.
            if (txtKeyword.Text != "")
            {
                btnSearch_Click(sender, e);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            if (TypeData == "Person2")
            {
                sb.Append("SELECT citizen_id, prefix_name + fnamethai + ' ' + lnamethai AS per_name FROM tb_sub_partiesNew");
                // The parentheses keep the approval test over both matches. The keyword is a
                // parameter wrapped in % on the server, so "1234" finds any id or name containing
                // it. An empty keyword gives "%%", which matches every approved row whose id or
                // name is not null.
                sb.Append(" WHERE status_approve = '1' AND (citizen_id LIKE '%' + @keyword + '%'");
                sb.Append(" OR fnamethai + ' ' + lnamethai LIKE '%' + @keyword + '%')");
                sb.Append(" ORDER BY fnamethai ASC");
            }
            else
            {
                sb.Append("SELECT tb_person.CITIZEN_ID AS citizen_id, tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS per_name");
                sb.Append(" FROM tb_person LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
                // This query has no status test, so the two matches need no parentheses.
                sb.Append(" WHERE tb_person.CITIZEN_ID LIKE '%' + @keyword + '%'");
                sb.Append(" OR tb_person.T_NAME + ' ' + tb_person.T_SURNAME LIKE '%' + @keyword + '%'");
                sb.Append(" ORDER BY tb_person.T_NAME ASC");
            }

            DataTable dt = new DataTable();
            // The grid headers come from these names. Rows are filled by position, so index 0 must
            // stay the id that CellDoubleClick reads.
            dt.Columns.Add(new DataColumn("รหัสประจำตัวประชาชน", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));

            db_connect conn = new db_connect();
            conn.dbcon.Open();
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@keyword", txtKeyword.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow dtRow = dt.NewRow();
                // Reads by the SELECT aliases, so both queries must keep naming their columns
                // citizen_id and per_name.
                dtRow[0] = dr["citizen_id"].ToString();
                dtRow[1] = dr["per_name"].ToString();
                dt.Rows.Add(dtRow);
            }
            dr.Close();
            conn.dbcon.Close();

            // Each search builds and binds a new table, which replaces the earlier results.
            dgMain.DataSource = dt;
            MyClass.MyStyle g = new MyClass.MyStyle();
            g.SetDataGridView(dgMain);
            // Set after the styling call so these values stay; 130 + 260 = 390 of the 471-wide
            // grid.
            dgMain.Columns[0].Width = 130;
            dgMain.Columns[1].Width = 260;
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
                // dgMain_KeyDown do no harm. An empty grid has no current row, and the exception
                // that follows goes to the catch.
                string id = dgMain.CurrentRow.Cells[0].Value.ToString();
                string name = dgMain.CurrentRow.Cells[1].Value.ToString();
                Data_arg p = new Data_arg(id, name, TypeData);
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
                dgMain_CellDoubleClick(null, null);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Cancel reports an empty id and name instead of a choice, as BoxDept does.
            Data_arg p = new Data_arg("", "", TypeData);
            DataUpdate(this, p);
            this.Close();
        }
    }
}
