/*
 * Shows the purchase-plan lines of one project in a read-only grid. The constructor keeps the
 * project id, and the Load handler queries the plan rows and copies each into a DataTable of nine
 * text columns with a running row number and formatted prices. It then binds that table to dgMain
 * and sets column widths and alignment. The close button closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using finance_project.MyClass; 

namespace finance_project
{
    public partial class frmPlanPurchaseDetail : Form
    {
        /// <summary>
        /// Project whose plan is listed; set once in the constructor and read by the Load handler.
        /// </summary>
        string ProjectID;
        public frmPlanPurchaseDetail(string project_id)
        {
            InitializeComponent();
            ProjectID = project_id;
        }
        private void frmPlanPurchaseDetail_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor; 

            DataTable tbMain = new DataTable();
            // Every column is typed as string, so numbers and prices are stored as display text,
            // and sorting the grid by such a column orders it as text, not by value.
            tbMain.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
            tbMain.Columns.Add(new DataColumn("รายละเอียด", typeof(string)));
            tbMain.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            tbMain.Columns.Add(new DataColumn("หน่วย", typeof(string)));
            tbMain.Columns.Add(new DataColumn("ราคาต่อหน่วย", typeof(string)));
            tbMain.Columns.Add(new DataColumn("ราคารวม", typeof(string)));
            tbMain.Columns.Add(new DataColumn("ใช้ประจำที่", typeof(string)));
            tbMain.Columns.Add(new DataColumn("ประเภท", typeof(string)));
            tbMain.Columns.Add(new DataColumn("ไตรมาส", typeof(string)));


            StringBuilder sb = new StringBuilder();
            
            
                sb.Remove(0, sb.Length);
                sb.Append("SELECT tb_plan_purchase.durable_detail, tb_plan_purchase.amount, tb_unit.name_unit, tb_plan_purchase.price_unit");
                sb.Append(", tb_plan_purchase.price_total, tb_plan_purchase.department, type_purchasing.type_name, tb_quarter.quarter_name");
                // Inner joins to unit, purchasing type and quarter drop any plan line lacking a
                // match in one of them.
                sb.Append(" FROM tb_plan_purchase INNER JOIN tb_unit ON tb_plan_purchase.unit_id = tb_unit.id_unit INNER JOIN");
                sb.Append(" type_purchasing ON tb_plan_purchase.type_purchasing_id = type_purchasing.type_id INNER JOIN");
                sb.Append(" tb_quarter ON tb_plan_purchase.quarter_id = tb_quarter.quarter_id");
                // Quotes in the id are doubled so it stays inside the literal; a null id becomes
                // an empty string.
                sb.Append(" WHERE (tb_plan_purchase.ref_project_id = '" + (ProjectID ?? "").Replace("'", "''") + "')");

                MyClass.manageData cm = new manageData();
                System.Data.SqlClient.SqlDataReader sdr = cm.SelectByDataReader(sb.ToString());
                // Running number for the first column, starting at 1 and increasing only for rows
                // actually read.
                int row = 1;
                DataRow tmpMain;
                while (sdr.Read())
                {
                    tmpMain = tbMain.NewRow();

                    tmpMain[0] = row.ToString();
                    tmpMain[1] = sdr["durable_detail"].ToString();
                    tmpMain[2] = sdr["amount"].ToString(); 
                    tmpMain[3] = sdr["name_unit"].ToString();

                    double price_unit = Convert.ToDouble(sdr["price_unit"].ToString());
                    tmpMain[4] = price_unit.ToString("#,##0.00");

                    double price_total = Convert.ToDouble(sdr["price_total"].ToString());
                    tmpMain[5] = price_total.ToString("#,##0.00");

                    tmpMain[6] = sdr["department"].ToString();
                    tmpMain[7] = sdr["type_name"].ToString();
                    tmpMain[8] = sdr["quarter_name"].ToString();
                    
                    
                    tbMain.Rows.Add(tmpMain);
                    row++;
                }
                sdr.Close();
                dgMain.DataSource = tbMain;
                MyStyle cg = new MyStyle();
                cg.SetDataGridView(dgMain); 

                // Widths and alignments are set after binding because the grid creates its columns
                // from the DataTable only when DataSource is assigned. They also come after
                // SetDataGridView, so these values are applied last.
                dgMain.Columns[0].Width = 60;
                dgMain.Columns[1].Width = 200;
                dgMain.Columns[2].Width = 60;
                dgMain.Columns[3].Width = 60;
                dgMain.Columns[4].Width = 100;
                dgMain.Columns[5].Width = 100;
                dgMain.Columns[6].Width = 200;
                dgMain.Columns[7].Width = 100;
                dgMain.Columns[8].Width = 100;


                dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        
         
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
