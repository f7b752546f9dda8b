/*
 * Shows a compensation report for one department disbursement set (po_id_dept) of a project in a
 * Crystal Reports viewer. The constructor stores the login, project and set ids, and Load draws
 * the report at once when both ids were supplied. Otherwise the user opens the popup panel, which
 * fills a grid of sets through QueryPo for the chosen year and keyword. Clicking a grid row
 * replaces the stored ids and calls ShowReport. ShowReport loads the party rows and fills
 * dttotalpayex, then calls CALLSUMTOTAL for each party, so that table must be filled before
 * CALLSUMTOTAL runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using finance_project.MyReport;
using finance_project.MyClass;
namespace finance_project.frmReport
{
    public class frmReportCompensation : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtPoIdDept;
        private Button btnShowPnPo;
        private Label label42;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private Panel pnPo;
        private YearControl cboYear;
        private Label label3;
        private Button btnSearch_po1;
        private Label label36;
        private TextBox txtKeyword;
        private Button btnClosePn;
        private DataGridView dgPo;
        private Button btnClose;

        /// <summary>
        /// Shared connection handed to every SqlDataAdapter in ShowReport; Fill opens a closed
        /// connection itself and returns it to its prior state.
        /// </summary>
        db_connect conn = new db_connect();
        manageData mData = new manageData();
        /// <summary>
        /// Passed to QueryPoForCompen so the set search is scoped to this login.
        /// </summary>
        string id_login = "";
        /// <summary>
        /// Current selection: set by the constructor, then overwritten by each grid click before
        /// ShowReport runs.
        /// </summary>
        string project_id = "";
        string po_id_dept = "";
        /// <summary>
        /// Compensation rows (total_unit, rate_per_hour, unit_hour, parties_id) for the current
        /// set; refilled by ShowReport and only read through CALLSUMTOTAL.
        /// </summary>
        DataTable dttotalpayex = new DataTable();

        /// <summary>
        /// An empty project or set id here makes Load skip the automatic report and leaves the
        /// viewer blank until a set is picked.
        /// </summary>
        public frmReportCompensation(string sid_log, string sproject_id,string spo_id_dept)
        {
            InitializeComponent();
            this.id_login = sid_log;
            this.project_id = sproject_id;
            this.po_id_dept = spo_id_dept;
        }

        /// <summary>
        /// Only the designer container is disposed; the database connection is not closed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: pnPo starts hidden and all click, key and load handlers are attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportCompensation));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.txtPoIdDept = new TextBox();
            this.label42 = new Label();
            this.btnShowPnPo = new Button();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.pnPo = new Panel();
            this.cboYear = new YearControl();
            this.label3 = new Label();
            this.btnSearch_po1 = new Button();
            this.label36 = new Label();
            this.txtKeyword = new TextBox();
            this.btnClosePn = new Button();
            this.dgPo = new DataGridView();
            this.btnClose = new Button();
            this.pnPo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPoIdDept
            // 
            this.txtPoIdDept.BackColor = Color.LemonChiffon;
            this.txtPoIdDept.Location = new Point(86, 18);
            this.txtPoIdDept.Name = "txtPoIdDept";
            this.txtPoIdDept.ReadOnly = true;
            this.txtPoIdDept.Size = new Size(108, 20);
            this.txtPoIdDept.TabIndex = 96;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label42.Location = new Point(21, 21);
            this.label42.Name = "label42";
            this.label42.Size = new Size(59, 13);
            this.label42.TabIndex = 98;
            this.label42.Text = "รหัสชุดเบิก";
            // 
            // btnShowPnPo
            // 
            this.btnShowPnPo.Cursor = Cursors.Hand;
            this.btnShowPnPo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.btnShowPnPo.Image = ((Image)(resources.GetObject("btnShowPnPo.Image")));
            this.btnShowPnPo.Location = new Point(196, 16);
            this.btnShowPnPo.Name = "btnShowPnPo";
            this.btnShowPnPo.Size = new Size(28, 23);
            this.btnShowPnPo.TabIndex = 97;
            this.btnShowPnPo.UseVisualStyleBackColor = true;
            this.btnShowPnPo.Click += new EventHandler(this.btnShowPnPo_Click);
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new Point(24, 44);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(963, 602);
            this.crystalReportViewer1.TabIndex = 99;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // pnPo
            // 
            this.pnPo.Anchor = AnchorStyles.None;
            this.pnPo.BackColor = SystemColors.Control;
            this.pnPo.BorderStyle = BorderStyle.FixedSingle;
            this.pnPo.Controls.Add(this.cboYear);
            this.pnPo.Controls.Add(this.label3);
            this.pnPo.Controls.Add(this.btnSearch_po1);
            this.pnPo.Controls.Add(this.label36);
            this.pnPo.Controls.Add(this.txtKeyword);
            this.pnPo.Controls.Add(this.btnClosePn);
            this.pnPo.Controls.Add(this.dgPo);
            this.pnPo.Location = new Point(530, 16);
            this.pnPo.Name = "pnPo";
            this.pnPo.Size = new Size(488, 271);
            this.pnPo.TabIndex = 100;
            this.pnPo.Visible = false;
            // 
            // cboYear
            // 
            this.cboYear.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.cboYear.Location = new Point(76, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(67, 25);
            this.cboYear.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(10, 11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "ปีงบประมาณ";
            // 
            // btnSearch_po1
            // 
            this.btnSearch_po1.Cursor = Cursors.Hand;
            this.btnSearch_po1.Image = ((Image)(resources.GetObject("btnSearch_po1.Image")));
            this.btnSearch_po1.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch_po1.Location = new Point(422, 5);
            this.btnSearch_po1.Name = "btnSearch_po1";
            this.btnSearch_po1.Size = new Size(60, 23);
            this.btnSearch_po1.TabIndex = 5;
            this.btnSearch_po1.Text = "ค้นหา";
            this.btnSearch_po1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSearch_po1.UseVisualStyleBackColor = true;
            this.btnSearch_po1.Click += new EventHandler(this.btnSearch_po1_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.label36.ForeColor = Color.Black;
            this.label36.Location = new Point(144, 9);
            this.label36.Name = "label36";
            this.label36.Size = new Size(105, 13);
            this.label36.TabIndex = 15;
            this.label36.Text = "รหัสชุดเบิกหน่วยงาน";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            this.txtKeyword.Location = new Point(252, 6);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new Size(164, 21);
            this.txtKeyword.TabIndex = 4;
            this.txtKeyword.KeyDown += new KeyEventHandler(this.txtKeyword_KeyDown);
            // 
            // btnClosePn
            // 
            this.btnClosePn.Cursor = Cursors.Hand;
            this.btnClosePn.Image = ((Image)(resources.GetObject("btnClosePn.Image")));
            this.btnClosePn.Location = new Point(457, 243);
            this.btnClosePn.Name = "btnClosePn";
            this.btnClosePn.Size = new Size(25, 23);
            this.btnClosePn.TabIndex = 6;
            this.btnClosePn.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClosePn.UseVisualStyleBackColor = true;
            this.btnClosePn.Click += new EventHandler(this.btnClosePn_Click);
            // 
            // dgPo
            // 
            this.dgPo.AllowUserToAddRows = false;
            this.dgPo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgPo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgPo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgPo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgPo.Location = new Point(3, 31);
            this.dgPo.MultiSelect = false;
            this.dgPo.Name = "dgPo";
            this.dgPo.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgPo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgPo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgPo.Size = new Size(479, 210);
            this.dgPo.TabIndex = 9;
            this.dgPo.CellClick += new DataGridViewCellEventHandler(this.dgPo_CellClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new Point(887, 652);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 37);
            this.btnClose.TabIndex = 101;
            this.btnClose.Text = "ปิดหน้าจอ";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmReportCompensation
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size(1030, 714);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnPo);
            this.Controls.Add(this.crystalReportViewer1);
            this.Controls.Add(this.txtPoIdDept);
            this.Controls.Add(this.btnShowPnPo);
            this.Controls.Add(this.label42);
            this.Name = "frmReportCompensation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "พิมพ์หลักฐานการาจ่ายเงินค่าตอบแทน";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmReportCompensation_Load);
            this.pnPo.ResumeLayout(false);
            this.pnPo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmReportCompensation_Load(object sender, EventArgs e)
        {
            // Both ids are needed because every report query filters on project and set together.
            if (project_id != "" && po_id_dept != "")
            {
                this.txtPoIdDept.Text = po_id_dept;
                ShowReport(po_id_dept, project_id);
            }

            // Closing first means Open never runs on an already open connection, so conn.dbcon is
            // open once Load ends whatever state it had.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();
        }

        /// <summary>
        /// Builds one report row per party for the given set and project, sorts the rows by
        /// compensation id and binds them to a fresh rptDetailCompensation.
        /// </summary>
        private void ShowReport(string po_id_dept, string project_id)
        {
            this.Cursor = Cursors.WaitCursor;
            CurrentDate dtNow = new CurrentDate();
            DataTable dt = new DataTable();
            // Columns are filled by index below (0 to 8), so their order must match those indexes.
            dt.Columns.Add(new DataColumn("po_id_dept", typeof(string)));
            dt.Columns.Add(new DataColumn("ref_project_id", typeof(string)));
            dt.Columns.Add(new DataColumn("parties_name", typeof(string)));
            dt.Columns.Add(new DataColumn("อัตราวันละ", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            // Only the money total is numeric; the rate and count columns hold the strings that
            // CALLSUMTOTAL returns, and idnum is decimal so the final sort is numeric.
            dt.Columns.Add(new DataColumn("รวมเงิน", typeof(double)));
            dt.Columns.Add(new DataColumn("approveName", typeof(string)));
            dt.Columns.Add(new DataColumn("approvePosition", typeof(string)));
            dt.Columns.Add(new DataColumn("idnum", typeof(decimal)));
                
            StringBuilder sqlCommand = new StringBuilder();
            // DISTINCT collapses a party's several compensation rows into one row per distinct set
            // of selected values; the name may come from tb_sub_parties by id or from
            // tb_sub_partiesNew by citizen id.
            sqlCommand.Append(" SELECT DISTINCT compensation.po_id_dept, compensation.ref_project_id, compensation.parties_id, tb_sub_parties.sub_parties_name, ");
            sqlCommand.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + '  ' + tb_sub_partiesNew.lnamethai AS sub_partiesName,");
            sqlCommand.Append(" po_main.approve_pc,tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS approveName,");
            sqlCommand.Append(" ref_admin_position.ADMIN_NAME AS approvePosition");
                    
            sqlCommand.Append(" FROM compensation LEFT OUTER JOIN tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id INNER JOIN");
            // This join is INNER, so compensation rows without a matching po_main row for the same
            // set and project are left out of the report.
            sqlCommand.Append(" po_main ON compensation.po_id_dept = po_main.po_id_dept AND compensation.ref_project_id = po_main.project_id LEFT OUTER JOIN");
            sqlCommand.Append(" tb_sub_partiesNew ON compensation.parties_id = tb_sub_partiesNew.citizen_id LEFT OUTER JOIN");
            sqlCommand.Append(" tb_person ON po_main.approve_pc = tb_person.CITIZEN_ID LEFT OUTER JOIN");
            sqlCommand.Append(" tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID LEFT OUTER JOIN");
            sqlCommand.Append(" ref_admin_position ON tb_person.ADMIN_POSITION_ID = ref_admin_position.ADMIN_ID");

            sqlCommand.Append(" WHERE (compensation.ref_project_id = @project_id) AND (compensation.po_id_dept = @po_id_dept)");

            SqlDataAdapter da = new SqlDataAdapter(sqlCommand.ToString(), conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
            DataTable dtdup = new DataTable();
            da.Fill(dtdup);

            // With no rows, dt stays empty and an empty report is still bound below.
            if (dtdup.Rows.Count > 0)
            {
                DataTable dtdetailunit = new DataTable();
                sqlCommand.Remove(0, sqlCommand.Length);
                // Holds every compensation id of the set, later used to give each party the id it
                // is sorted by.
                sqlCommand.Append("SELECT  E.id,E.parties_id,E.ref_project_id,E.po_id_dept from compensation AS E WHERE  E.ref_project_id = @project_id AND E.po_id_dept = @po_id_dept ");
                SqlDataAdapter daunit = new SqlDataAdapter(sqlCommand.ToString(), conn.dbcon);
                daunit.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
                daunit.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
                daunit.Fill(dtdetailunit);

                StringBuilder sqlCommand2 = new StringBuilder();
                sqlCommand2.Remove(0, sqlCommand2.Length);
                sqlCommand2.Append("SELECT total_unit ,rate_per_hour, unit_hour ,parties_id FROM compensation");
                sqlCommand2.Append(" WHERE (ref_project_id = @project_id AND po_id_dept = @po_id_dept ) ");
                SqlDataAdapter dasum = new SqlDataAdapter(sqlCommand2.ToString(), conn.dbcon);
                dasum.SelectCommand.Parameters.AddWithValue("@project_id", project_id);
                dasum.SelectCommand.Parameters.AddWithValue("@po_id_dept", po_id_dept);
                // Fill appends rows, so clearing first stops rows of a previously shown set from
                // being added into this set's sums.
                dttotalpayex.Clear();
                dasum.Fill(dttotalpayex);
       
                for (int i = 0; i < dtdup.Rows.Count; i++)
                {
                    DataRow newRow = dt.NewRow();
                    newRow[0] = dtdup.Rows[i]["po_id_dept"].ToString();
                    newRow[1] = dtdup.Rows[i]["ref_project_id"].ToString();
                    // A missing sub_parties_name reads as an empty string, so the name built from
                    // tb_sub_partiesNew is used instead.
                    if (dtdup.Rows[i]["sub_parties_name"].ToString() != "")
                    {
                        newRow[2] = dtdup.Rows[i]["sub_parties_name"].ToString();
                    }
                    else
                    {
                        newRow[2] = dtdup.Rows[i]["sub_partiesName"].ToString();
                    }

                    // Example: a party with rows rate 300/hour, 2 hours, total 600 and rate
                    // 500/hour, 3 hours, total 1500 gets "300/500", "5" and 2100.
                    newRow[3] = CALLSUMTOTAL(dtdup.Rows[i]["parties_id"].ToString(), "unit");
                    newRow[4] = CALLSUMTOTAL(dtdup.Rows[i]["parties_id"].ToString(), "countper");
                    newRow[5] = Convert.ToDouble(CALLSUMTOTAL(dtdup.Rows[i]["parties_id"].ToString(), "total"));

                    newRow[6] = dtdup.Rows[i]["approveName"].ToString();
                    newRow[7] = dtdup.Rows[i]["approvePosition"].ToString();
                    DataView dv = new DataView(dtdetailunit);
                    // The filter values are written straight into the expression in quotes.
                    dv.RowFilter = "parties_id = '" + dtdup.Rows[i]["parties_id"] + "' AND ref_project_id = '" + dtdup.Rows[i]["ref_project_id"] + "' AND po_id_dept = '" + dtdup.Rows[i]["po_id_dept"] + "'";
                    DataTable dtf = new DataTable();
                    dtf = dv.ToTable();
                    // When a party has several compensation rows, the first row the view returns
                    // supplies idnum.
                    newRow[8] = dtf.Rows[0]["id"];
                    dt.Rows.Add(newRow);
                }
            }
            // ToTable copies the rows in idnum order, so the report lists parties by compensation
            // id and not in query order.
            DataView viewla = dt.DefaultView;
            viewla.Sort = "idnum ASC";
            dt = viewla.ToTable();
            rptDetailCompensation rpt = new rptDetailCompensation();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            this.Cursor = Cursors.Default;
        }
   
        /// <summary>
        /// Filters dttotalpayex to one party and returns a string: "total" sums total_unit,
        /// "countper" sums unit_hour, "unit" joins each rate_per_hour with "/", and any other key
        /// or a party with no rows gives "0".
        /// </summary>
        private string CALLSUMTOTAL(string partiesid, string typefor)
        {
            double sumTotal = 0.00;
            string Text = "";
            sumTotal = 0.00;
            DataView dv = new DataView(dttotalpayex);
            dv.RowFilter = " parties_id = '" + partiesid +"' ";
            DataTable dtwhere = new DataTable();
            dtwhere = dv.ToTable();
            if (dtwhere.Rows.Count > 0)
            {
                for (int i = 0; i < dtwhere.Rows.Count; i++)
                {
                    if (typefor == "total")
                    {
                        sumTotal = Convert.ToDouble(dtwhere.Rows[i]["total_unit"].ToString()) + sumTotal;
                        Text = sumTotal.ToString();
                    }
                    else if (typefor == "countper")
                    {
                        sumTotal = Convert.ToDouble(dtwhere.Rows[i]["unit_hour"].ToString()) + sumTotal;
                        Text = sumTotal.ToString();
                    }
                    else if (typefor == "unit")
                    {
                        // The separator goes before every rate but the first: rates 300, 500, 300
                        // give "300/500/300", so repeated rates are kept.
                        if (i > 0)
                        {
                            Text = Text + "/";
                        }
                        Text = Text + dtwhere.Rows[i]["rate_per_hour"].ToString();
                    }
                    else
                    {
                        sumTotal = 0.00;
                        Text = sumTotal.ToString();
                    }
                }
            }
            else
            {
                sumTotal = 0.00;
                Text = sumTotal.ToString();
            }
            return Text;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hides the panel only; the grid keeps its rows until the next search rebuilds it.
        /// </summary>
        private void btnClosePn_Click(object sender, EventArgs e)
        {
            pnPo.Visible = false;
        }

        /// <summary>
        /// Cells[0] holds the set id and the hidden Cells[8] the project id, matching the column
        /// order built in btnShowPnPo_Click; any error, including one from ShowReport, is shown in
        /// a message box.
        /// </summary>
        private void dgPo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.po_id_dept = dgPo.CurrentRow.Cells[0].Value.ToString();
                this.project_id = dgPo.CurrentRow.Cells[8].Value.ToString();
                this.txtPoIdDept.Text = po_id_dept;
                this.pnPo.Visible = false;
                ShowReport(po_id_dept, project_id);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด เนื่องจาก " + ex.Message,"ข้อผิดพลาด",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reruns the search; the null arguments are safe to pass only because
            // btnShowPnPo_Click never reads sender or e.
            if (e.KeyCode == Keys.Enter)
            {
                btnShowPnPo_Click(null, null);
            }
        }

        /// <summary>
        /// Rebuilds the popup grid from scratch on each call, so earlier search results are
        /// replaced and not appended.
        /// </summary>
        private void btnShowPnPo_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก(หน่วยงาน)", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทการเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dt.Columns.Add(new DataColumn("หมวดรายจ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่ออกใบเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสงบ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));

            // The panel is moved over the report area and shown before the query runs.
            pnPo.Location = new Point(188, 40);
            pnPo.Visible = true;
            this.txtKeyword.Focus();
            QueryPo qPo = new QueryPo();
            // The year comes from cboYear and the keyword is passed as typed; an empty keyword is
            // passed on unchanged.
            SqlDataReader dr = qPo.QueryPoForCompen(id_login,this.cboYear.GetYearValue, this.txtKeyword.Text);
            while (dr.Read())
            {
                DataRow newRow;
                newRow = dt.NewRow();
                newRow[0] = dr["po_id_dept"].ToString();
                newRow[1] = dr["type_po_detail"].ToString();
                newRow[2] = dr["budget_sname"].ToString();
                newRow[3] = dr["project_name"].ToString();
                newRow[4] = dr["expenditure_name"].ToString();
                // Money is shown with grouping and two decimals, e.g. 12345.5 becomes "12,345.50";
                // an empty value leaves the cell null.
                if (dr["money_po"].ToString() != "")
                {
                    double s_money = Convert.ToDouble(dr["money_po"].ToString());
                    newRow[5] = s_money.ToString("#,##0.00");
                }
                newRow[6] = dr["po_date"].ToString();
                newRow[7] = dr["ref_budget"].ToString();
                newRow[8] = dr["project_id"].ToString();

                dt.Rows.Add(newRow);

            }
            // The reader is closed before binding so the grid gets a complete in-memory table.
            dr.Close();
            dgPo.DataSource = dt;
            MyClass.MyStyle mStyle = new MyClass.MyStyle();
            mStyle.SetDataGridView(dgPo);

            // Styling comes after SetDataGridView so these per-column alignments, visibility and
            // widths take effect last.
            dgPo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgPo.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgPo.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The budget and project id columns stay bound though hidden, because dgPo_CellClick
            // reads the project id from column 8.
            dgPo.Columns[7].Visible = false;
            dgPo.Columns[8].Visible = false;

            dgPo.Columns[0].Frozen = true;
            dgPo.Columns[0].Width = 150;
            dgPo.Columns[1].Width = 100;
            dgPo.Columns[2].Width = 100;
            dgPo.Columns[3].Width = 200;
            dgPo.Columns[4].Width = 100;
            dgPo.Columns[5].Width = 80;
            dgPo.Columns[6].Width = 120;
            dgPo.Columns[8].Width = 120;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Searches exactly as the show button does, using the current year and keyword.
        /// </summary>
        private void btnSearch_po1_Click(object sender, EventArgs e)
        {
            btnShowPnPo_Click(sender, e);
        }
    }
}
