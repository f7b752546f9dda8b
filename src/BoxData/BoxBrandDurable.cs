/*
 * Shows a searchable list of brands from REF_BRAND in a read-only grid and hands the chosen row
 * back to whoever listens on DataUpdate. Loading the form, typing in the keyword box and clicking
 * Search all go through btnSearch_Click, which rebuilds the query and rebinds the grid.
 * Double-clicking a row or pressing Enter in the grid raises DataUpdate with that row's id and
 * name and closes the form. Cancel raises it with two empty strings, so a listener has to read an
 * empty id as no choice.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.BoxData
{
        public partial class BoxBrandDurable : Form
        {
            /// <summary>
            /// A caller subscribes to DataUpdate before showing the form. Each pick or cancel
            /// raises it once, just before the form closes.
            /// </summary>
            public delegate void DataLoad(object sender, BrandDurable_arg e);
            public event DataLoad DataUpdate;

        MyClass.manageData mData = new MyClass.manageData();  

        public BoxBrandDurable()
        {
            InitializeComponent();
        }

        private void BoxBrandDurable_Load(object sender, EventArgs e)
        {
            this.btnSearch_Click(sender, e);
        }

        private void txtKeyword_TextChanged(object sender, EventArgs e)
        {
            // Only a non-empty keyword re-runs the query. Clearing the box leaves the last
            // filtered rows in the grid until Search is clicked.
            if (txtKeyword.Text != "")
            {
                btnSearch_Click(sender, e);
            }         
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT BRAND_ID, BRAND_NAME FROM Asset.dbo.REF_BRAND");
            if (txtKeyword.Text != "")
            {
                // Single quotes are doubled so the keyword stays inside the SQL literal, e.g. A'B
                // becomes '%A''B%'. The match can fall anywhere in the name.
                sb.Append(" WHERE BRAND_NAME LIKE '%" + txtKeyword.Text.Replace("'", "''") + "%'");
            }
            sb.Append(" ORDER BY BRAND_NAME ASC");

            SqlDataReader dr = mData.SelectByDataReader(sb.ToString());

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัส", typeof(string)));
            dt.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));

            DataRow row;
            // The reader is copied into a DataTable and closed, so the grid does not depend on an
            // open reader.
            while (dr.Read())
            {
                row = dt.NewRow();
                row[0] = dr["BRAND_ID"].ToString();
                row[1] = dr["BRAND_NAME"].ToString();
                dt.Rows.Add(row);
            } dr.Close();

            dgMain.DataSource = dt;

            MyClass.MyStyle style = new MyClass.MyStyle();
            style.SetDataGridView(dgMain);
            // The columns exist only after DataSource is assigned, so widths and alignment are set
            // after binding and after the shared styling call.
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
                   dgMain.Focus();
                }
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // When the grid has no rows, CurrentRow is null. The exception goes to the catch,
                // which shows the warning and leaves the form open.
                string br_id = dgMain.CurrentRow.Cells[0].Value.ToString();
                string br_name = dgMain.CurrentRow.Cells[1].Value.ToString();

                BrandDurable_arg sn = new BrandDurable_arg(br_id, br_name);
                DataUpdate(this, sn);

                this.Close();
            }
            catch
            {
                MessageBox.Show("No Record", "ข้อผิดพลาด", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }          
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Nulls are enough here because the handler reads only CurrentRow, never its
                // arguments.
                dgMain_CellDoubleClick(null, null);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // The empty id and name tell the listener that nothing was chosen.
            string br_id = "";
            string br_name = "";

            BrandDurable_arg sn = new BrandDurable_arg(br_id, br_name);
            DataUpdate(this, sn);

            this.Close();
        }
        
    }
}
