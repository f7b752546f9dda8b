/*
 * Shows, with no way to pick, the ids and names stored against one order. Load chooses a source by
 * TypeList: one of three shared lookups, or an inline query for sub-payees, each with its own
 * column names. It copies the chosen two columns into a two-column table whose headers depend on
 * TypeData and binds it to the grid. The close button only closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Shows, read-only, the people attached to one order. sTypeData is the kind of name listed
    /// ("1" staff, "2" vendors, "3" sub-payees) and sTypeList which list: "1" purchasing officers
    /// (po_mid_commit), "2" inspectors (po_mid_check), "3" vendors (po_parties), "4" sub-payees
    /// (po_sub_parties). Rows are matched on project and order number, as SelectPartiesById
    /// does; the order number is unique within a project, so the activity id is not needed.
    /// </summary>
    public partial class boxDataPo : Form
    {
        /// <summary>
        /// Set once by the constructor and read only by Load.
        /// </summary>
        string TypeData, TypeList, ProjectID, PoIdDept;

        public boxDataPo(string sTypeData, string sTypeList, string sProjectID, string sPoIdDept, string sProject_actID)
        {
            InitializeComponent();
            TypeData = sTypeData;
            TypeList = sTypeList;
            ProjectID = sProjectID;
            PoIdDept = sPoIdDept;
        }

        private void boxDataPo_Load(object sender, EventArgs e)
        {
            DataTable src;
            string idColumn, nameColumn;
            // Each branch sets the title, the source table and which two source columns to copy.
            // Any TypeList other than "1", "2" or "3" falls through to the sub-payee query.
            if (TypeList == "1")
            {
                this.Text = "ข้อมูลผู้จัดซื้อ";
                src = new MyClass.SelectCommitById().CommitTable(ProjectID, PoIdDept);
                idColumn = "commit_id"; nameColumn = "commit_name";
            }
            else if (TypeList == "2")
            {
                this.Text = "ข้อมูลผู้ตรวจรับ";
                src = new MyClass.SelectCheckById().CheckTable(ProjectID, PoIdDept);
                idColumn = "check_id"; nameColumn = "CheckName";
            }
            else if (TypeList == "3")
            {
                this.Text = "ข้อมูลหลักผู้ขาย";
                src = new MyClass.QueryParties().PartiesDatable(ProjectID, PoIdDept);
                idColumn = "ref_parties_id"; nameColumn = "parties_name";
            }
            else
            {
                this.Text = "ข้อมูลผู้รับเงินย่อย";
                string sql = "SELECT po_sub_parties.ref_sub_parties_id, tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + ' ' + tb_sub_partiesNew.lnamethai AS sub_partiesName"
                    + " FROM po_sub_parties LEFT OUTER JOIN tb_sub_partiesNew ON po_sub_parties.ref_sub_parties_id = tb_sub_partiesNew.citizen_id"
                    + " WHERE po_sub_parties.ref_project_id = @project_id AND po_sub_parties.po_id_dept = @po_id_dept";
                db_connect conn = new db_connect();
                SqlDataAdapter da = new SqlDataAdapter(sql, conn.dbcon);
                // A null id is sent as an empty string, which then matches only rows stored with
                // empty keys.
                da.SelectCommand.Parameters.AddWithValue("@project_id", ProjectID ?? "");
                da.SelectCommand.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
                src = new DataTable();
                // Fill opens the closed connection itself and closes it again when it is done.
                da.Fill(src);
                idColumn = "ref_sub_parties_id"; nameColumn = "sub_partiesName";
            }

            DataTable dt = new DataTable();
            // Only TypeData "1" gets the personal-id and full-name headers; any other value gets
            // the generic ones.
            dt.Columns.Add(new DataColumn(TypeData == "1" ? "รหัสประจำตัวประชาชน" : "รหัส", typeof(string)));
            dt.Columns.Add(new DataColumn(TypeData == "1" ? "ชื่อ - สกุล" : "รายละเอียด", typeof(string)));
            foreach (DataRow row in src.Rows)
            {
                string name = row[nameColumn].ToString();
                // Inspector names carry their inspection type when the source has one: name A with
                // type B shows as "A (B)", and an empty type leaves the name bare.
                if (TypeList == "2" && row["type_check_name"].ToString() != "")
                {
                    name = name + " (" + row["type_check_name"].ToString() + ")";
                }
                // Values go in by position, id first and then name, matching the two columns just
                // added.
                dt.Rows.Add(row[idColumn].ToString(), name);
            }

            dgMain.DataSource = dt;
            MyClass.MyStyle g = new MyClass.MyStyle();
            g.SetDataGridView(dgMain);
            // Set after the styling call so these values stay; 130 + 290 = 420 of the 471-wide
            // grid.
            dgMain.Columns[0].Width = 130;
            dgMain.Columns[1].Width = 290;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
