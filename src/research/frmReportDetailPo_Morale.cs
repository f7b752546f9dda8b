/*
 * Builds a table of the payees of one PO in memory and shows it through a Crystal report viewer.
 * The constructor stores the login id, the project id and the PO id. Load reopens the connection
 * and runs ShowReport only when both the project and PO ids are non-empty. ShowReport runs one
 * joined query over compensation, fills a typed table row by row with one display name and one
 * total per payee, and binds the table to a new rptDetailCompensation.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace finance_project.research
{
    /// <summary>
    /// Prints the payees of a publication / presentation / innovation PO that
    /// frmDetailPo_Print_Morale keeps in compensation (one row each, the amount including the
    /// morale money), with the PO's approver, on the payee-list report rptDetailCompensation
    /// with the columns frmReport.frmReportCompensation gives it.
    /// </summary>
    public partial class frmReportDetailPo_Morale : Form
    {
        String id_login, ProjectID, PoIdDept;
        db_connect conn = new db_connect();

        public frmReportDetailPo_Morale(String sid_log, String gproject_id, String gpo_id_dept)
        {
            InitializeComponent();

            this.id_login = sid_log;
            this.ProjectID = gproject_id;
            this.PoIdDept = gpo_id_dept;
        }

        private void frmReportDetailPo_Morale_Load(object sender, EventArgs e)
        {
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
            // A null id is not equal to "" and so passes this check; ShowReport then sends it as
            // an empty string.
            if (ProjectID != "" && PoIdDept != "")
            {
                this.ShowReport();
            }
        }

        void ShowReport()
        {
            // The wait cursor covers both the query and the report setup, and is set back at the
            // end of the method.
            this.Cursor = Cursors.WaitCursor;

            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT compensation.id, compensation.po_id_dept, compensation.ref_project_id, tb_sub_parties.sub_parties_name,");
            sb.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + ' ' + tb_sub_partiesNew.lnamethai AS partiesName,");
            sb.Append(" compensation.unit_hour, compensation.rate_per_hour, compensation.total_unit, compensation.money_gift,");
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS approveName,");
            sb.Append(" ref_admin_position.ADMIN_NAME AS approvePosition");
            // Both payee tables are left-joined on the same parties_id, so each row carries
            // whichever name matches, and a payee found in neither table still prints, with an
            // empty name.
            sb.Append(" FROM compensation LEFT OUTER JOIN tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id");
            sb.Append(" LEFT OUTER JOIN tb_sub_partiesNew ON compensation.parties_id = tb_sub_partiesNew.citizen_id");
            // po_main is matched on PO, project and activity, and the approver is then found
            // through approve_pc as a citizen id in tb_person. If any of these links is missing,
            // the approver fields come back empty and the payee row still prints.
            sb.Append(" LEFT OUTER JOIN po_main ON compensation.po_id_dept = po_main.po_id_dept AND compensation.ref_project_id = po_main.project_id");
            sb.Append(" AND compensation.project_activities_id = po_main.project_activities_id");
            sb.Append(" LEFT OUTER JOIN tb_person ON po_main.approve_pc = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" LEFT OUTER JOIN ref_admin_position ON tb_person.ADMIN_POSITION_ID = ref_admin_position.ADMIN_ID");
            sb.Append(" WHERE (compensation.ref_project_id = @project_id) AND (compensation.po_id_dept = @po_id_dept)");
            sb.Append(" ORDER BY compensation.id ASC");

            DataTable dt = new DataTable();
            // Only the total (double) and idnum (decimal) are numeric columns; the rate and the
            // count arrive as text, and the rate is already formatted here.
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("parties_name", typeof(string)));
            dt.Columns.Add(new DataColumn("อัตราวันละ", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            dt.Columns.Add(new DataColumn("รวมเงิน", typeof(double)));
            dt.Columns.Add(new DataColumn("approveName", typeof(string)));
            dt.Columns.Add(new DataColumn("approvePosition", typeof(string)));
            dt.Columns.Add(new DataColumn("idnum", typeof(decimal)));

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            // The ?? operator sends a null id as an empty string, so each parameter always has a
            // value.
            cmd.Parameters.AddWithValue("@project_id", ProjectID ?? "");
            cmd.Parameters.AddWithValue("@po_id_dept", PoIdDept ?? "");
            SqlDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DataRow drD = dt.NewRow();
                drD[0] = dr["po_id_dept"].ToString();
                drD[1] = dr["ref_project_id"].ToString();
                // A payee from tb_sub_parties keeps that name, otherwise the person's name is used
                // (as in frmDetailPo_Print_Morale's grid).
                if (dr["sub_parties_name"].ToString() != "")
                {
                    drD[2] = dr["sub_parties_name"].ToString();
                }
                else
                {
                    drD[2] = dr["partiesName"].ToString();
                }
                // The rate gets thousands separators and two decimals, e.g. 1500 becomes
                // "1,500.00".
                drD[3] = Convert.ToDouble(dr["rate_per_hour"]).ToString("#,##0.00");
                drD[4] = dr["unit_hour"].ToString();
                // The printed total includes the morale money, e.g. a total_unit of 3000 plus a
                // money_gift of 500 gives 3500.
                drD[5] = Convert.ToDouble(dr["total_unit"]) + Convert.ToDouble(dr["money_gift"]);
                drD[6] = dr["approveName"].ToString();
                drD[7] = dr["approvePosition"].ToString();
                // The compensation id goes into idnum, and rows are added in the ORDER BY
                // sequence, so they reach the report in ascending id order.
                drD[8] = Convert.ToDecimal(dr["id"]);
                dt.Rows.Add(drD);
            }
            dr.Close();

            // Each run of ShowReport builds a new report instance and binds it to the viewer.
            finance_project.MyReport.rptDetailCompensation rpt = new finance_project.MyReport.rptDetailCompensation();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;

            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
