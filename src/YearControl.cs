/*
 * A user control that fills a drop-down list of years from ref_y when it loads, and lets a form
 * read or preset the chosen year. YearControl_Load opens its own connection, fills a table with
 * yr_id and yr_detail, closes the connection, then binds the table. The getters only give
 * meaningful values after that load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using finance_project;
using finance_project.MyClass;
using System.Data.SqlClient;

namespace finance_project
{
    public partial class YearControl : UserControl
    {

        db_connect conn = new db_connect();

        public YearControl()
        {
            InitializeComponent();
        }

        private void YearControl_Load(object sender, EventArgs e)
        {
            // Open would throw on an already open connection, so the connection is closed first.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }

            conn.dbcon.Open();
            DataTable MyDT = new DataTable();
            // Only ids of 63 and above are loaded, highest first, so the largest yr_id is the
            // first item.
            string MyQuery = "SELECT yr_id, yr_detail FROM ref_y WHERE yr_id >= 63 ORDER BY yr_id DESC";
            SqlDataAdapter adt = new SqlDataAdapter(MyQuery, conn.dbcon);
            adt.Fill(MyDT);
            conn.dbcon.Close();

            cboYear_budget.DataSource = MyDT;
            cboYear_budget.ValueMember = "yr_id";
            cboYear_budget.DisplayMember = "yr_detail";
        }

        public string GetYearValue
        {
            get
            {
                // Needs a selection, because SelectedValue is null before binding and ToString
                // would then throw.
                return (string)cboYear_budget.SelectedValue.ToString();
            }
        }

        public string GetYearText
        {
            get
            {
                return (string)cboYear_budget.Text;
            }
        }

        public void SetYearValue(string YearId, string YearDetail)
        {
            // Selects by id first, then assigns the display text, which also acts on the
            // selection.
            cboYear_budget.SelectedValue = YearId;
            cboYear_budget.Text = YearDetail;
        }

        

    }
}
