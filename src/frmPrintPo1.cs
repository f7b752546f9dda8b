/*
 * Shows a purchase-order report for one department PO id and project id in a maximized Crystal
 * Reports viewer. The constructor stores both ids, and the Load handler uses them as query
 * parameters. It reads the PO with its project, budget, owner, committer and checker names into a
 * table, then gives that table to the report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace finance_project
{
	/// <summary>
	/// Summary description for frmPrintPo1.
	/// </summary>
	public class frmPrintPo1 : System.Windows.Forms.Form
	{
		private String PoIdDept;
		private String ProjectID;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		db_connect conn = new db_connect();
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
		/// <summary>
		/// The designer sets printPo12 as the viewer's first ReportSource; Load fills printPo11 and
		/// replaces the source with it.
		/// </summary>
		private printPo1 printPo11;
		private printPo1 printPo12;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmPrintPo1(String po_id_dept, String project_id )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            PoIdDept = po_id_dept;
			ProjectID = project_id;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintPo1));
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.printPo11 = new finance_project.printPo1();
			this.printPo12 = new finance_project.printPo1();
			this.SuspendLayout();
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = 0;
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer1.DisplayGroupTree = false;
			this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.ReportSource = this.printPo12;
			this.crystalReportViewer1.Size = new System.Drawing.Size(1060, 511);
			this.crystalReportViewer1.TabIndex = 0;
			// 
			// frmPrintPo1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1060, 511);
			this.Controls.Add(this.crystalReportViewer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmPrintPo1";
			this.Text = "พิมพ์ พ.ด.1";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmPringPo1_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmPringPo1_Load(object sender, System.EventArgs e)
		{
            // Opening a SqlConnection that is already open throws, so an open connection is closed
            // first.
            if(conn.dbcon.State  == System.Data.ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
			conn.dbcon.Open();
            // sb is a field, so it is emptied to keep earlier text out of the query.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_main.po_id_dept, po_main.project_id, po_main.ref_budget, ref_budget.budget_sname,");
            sb.Append(" tb_person_1.T_NAME + ' ' + tb_person_1.T_SURNAME AS OwnName, po_main.money_po, po_main.po_object, project_main.project_name,");
            sb.Append(" tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CommitName, tb_person_2.T_NAME + ' ' + tb_person_2.T_SURNAME AS CheckName");
            // The RIGHT OUTER JOINs keep every matching po_main row; a PO with no check or commit
            // row still gives a row, with null names. Several check or commit rows give several
            // rows.
            sb.Append(" FROM po_mid_check LEFT OUTER JOIN tb_person AS tb_person_2 ON po_mid_check.check_id = tb_person_2.CITIZEN_ID RIGHT OUTER JOIN");
            sb.Append(" po_main ON po_mid_check.po_id_dept = po_main.po_id_dept AND po_mid_check.ref_project_id = po_main.project_id LEFT OUTER JOIN");
            sb.Append(" tb_person RIGHT OUTER JOIN po_mid_commit ON tb_person.CITIZEN_ID = po_mid_commit.commit_id ON po_main.po_id_dept = po_mid_commit.po_id_dept AND");
            sb.Append(" po_main.project_id = po_mid_commit.ref_project_id LEFT OUTER JOIN");
            sb.Append(" project_main ON po_main.project_id = project_main.project_id LEFT OUTER JOIN");
            sb.Append(" tb_person AS tb_person_1 ON po_main.own_po = tb_person_1.CITIZEN_ID LEFT OUTER JOIN");
            sb.Append(" ref_budget ON po_main.ref_budget = ref_budget.budget_id");
			sb.Append(" WHERE (po_main.po_id_dept = @PoIdDept) AND (po_main.project_id = @ProjectID)");
			System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sb.ToString() , conn.dbcon);
			// A null id becomes an empty string, so the query matches only POs whose id is empty.
			da.SelectCommand.Parameters.AddWithValue("@PoIdDept", PoIdDept ?? string.Empty);
			da.SelectCommand.Parameters.AddWithValue("@ProjectID", ProjectID ?? string.Empty);
			System.Data.DataTable dt = new System.Data.DataTable();
			da.Fill(dt);
			// The table is bound before the report is handed to the viewer, so the viewer shows
			// the report with its data.
			printPo11.SetDataSource(dt);
			crystalReportViewer1.ReportSource = printPo11;
		}
	}
}
