/*
 * Department picker dialog that lists dept_id and department from ref_dept in a read-only grid and
 * filters them by a typed keyword. The load handler and the keyword box both reuse the search
 * handler. Picking a row, by double-click or by Enter, raises DataUpdate with the chosen code and
 * description and then closes the form. The cancel button raises the same event with empty strings
 * before closing.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace finance_project.BoxData
{
    public partial class BoxDept : Form
    {
        MyClass.manageData mData = new MyClass.manageData();

        public BoxDept()
        {
            InitializeComponent();                       
        }
        
        public delegate void DataLoad(object sender, Dept_arg e);        
        /// <summary>
        /// The event is invoked without a null check, so a subscriber has to be attached before a
        /// row is picked or cancel is pressed.
        /// </summary>
        public event DataLoad DataUpdate;

        private void BoxDept_Load(object sender, EventArgs e)
        {
            // Running the search while the keyword box is empty at load fills the grid with every
            // department.
            btnSearch_Click(sender, e);
        }

        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box does not re-run the search, so the last filtered list stays until
            // the search button is pressed.
            if (txtKeyword.Text != "")
            {
                btnSearch_Click(sender, e);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT dept_id, department FROM ref_dept");
            if (txtKeyword.Text != "")
            {
                // Single quotes are doubled so the keyword stays inside the quoted LIKE literal;
                // for example O'Neil becomes O''Neil.
                string keyword = txtKeyword.Text.Replace("'", "''");
                // The keyword may match anywhere in either the code or the name.
                sb.Append(" WHERE dept_id LIKE '%" + keyword + "%'");
                sb.Append(" OR department LIKE '%" + keyword + "%'");
            }
            sb.Append(" ORDER BY dept_id ASC");

            
            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());

            DataTable dt = new DataTable();
            // The columns are positional: the double-click handler reads cell 0 as the code and
            // cell 1 as the description.
            dt.Columns.Add(new DataColumn("รหัส", typeof(string)));
            dt.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));            
            
            while (dr.Read())
            {
                DataRow dtRow = dt.NewRow();
                dtRow[0] = dr["dept_id"].ToString();
                dtRow[1] = dr["department"].ToString();                
                dt.Rows.Add(dtRow);
            }
            dr.Close();

            dgMain.DataSource = dt;
            MyClass.MyStyle g = new MyClass.MyStyle();
            g.SetDataGridView(dgMain);            
            dgMain.Columns[0].Width = 60;
            dgMain.Columns[1].Width = 330;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtKeyword.Text != "")
                {
                    // Enter only moves focus to the grid, where a second Enter picks the current
                    // row.
                    dgMain.Focus();
                }
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty, which lands in the catch and shows
                // the message instead of raising the event.
                string id = dgMain.CurrentRow.Cells[0].Value.ToString();
                string det = dgMain.CurrentRow.Cells[1].Value.ToString();
                Dept_arg p = new Dept_arg(id, det);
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
                // The null arguments are harmless because the double-click handler reads only
                // CurrentRow.
                dgMain_CellDoubleClick(null, null);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {            
            string id = "";
            string det = "";
            // Empty code and description tell the subscriber that nothing was chosen.
            Dept_arg p = new Dept_arg(id, det);
            DataUpdate(this, p);
            this.Close();
        }
    }
    
}
