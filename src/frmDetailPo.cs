/*
 * Loads the detail lines for one department PO id within one project and shows them read-only in
 * dgMain, picking the source table and column layout from the TypePoId code. Form load opens the
 * shared connection, then runs one or more ShowXxx loaders in a fixed order. Each loader rebuilds
 * dt (or dtPo_res) with its own string-typed columns, copies rows from a SqlDataReader, formats
 * money as "#,##0.00" and rebinds the grid; SetDataGrid then finishes the styling. Two timers fade
 * the window: timer1 raises opacity from the designer's 0.5 to 1, and OnClosing turns a close
 * request into a timer2 fade-out that ends with a real Close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

using finance_project.MyClass;

namespace finance_project
{
    public partial class frmDetailPo : Form
    {
        /// <summary>
        /// Filter keys set once by the constructor. PoIdDept and ProjectId go into every loader's
        /// WHERE clause, while TypePoId only decides which loaders frmDetailPo_Load runs.
        /// </summary>
        private string PoIdDept, ProjectId, TypePoId;
        /// <summary>
        /// Query helper for the five loaders that pass a complete SQL string to SelectByDataReader
        /// rather than building a SqlCommand on conn.
        /// </summary>
        private manageData mData = new manageData();
        /// <summary>
        /// dt holds the table of whichever loader replaced it last, and the load method tests it
        /// for rows. dtPo_res is filled only by ShowPo_reseach, so its rows never stop another
        /// loader.
        /// </summary>
        DataTable dt, dtPo_res;
        /// <summary>
        /// Connection opened in frmDetailPo_Load and used by ShowPo, ShowCompen, ShowJorney and
        /// ShowTextPo, so it must be open before any of them runs.
        /// </summary>
        db_connect conn = new db_connect();
        /// <summary>
        /// Gate read by OnClosing. False turns a close request into a fade-out; true, set only by
        /// timer2_Tick, lets the close go through.
        /// </summary>
        private bool ToClose = false;
        /// <summary>
        /// Shared SQL buffer. Every loader empties it with Remove(0, Length) before appending, so
        /// no text from an earlier query is carried over.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Only stores the three keys. Nothing is read until the Load event, so the values must be
        /// final when the form is constructed.
        /// </summary>
        public frmDetailPo(string gPoIdDept, string gProjectId, string gTypePoId)
        {
            InitializeComponent();
            PoIdDept = gPoIdDept;
            ProjectId = gProjectId;
            TypePoId = gTypePoId;
        }

        /// <summary>
        /// Makes a value fit to splice between single quotes in SQL text by doubling each quote, so
        /// A'1 becomes A''1. Null becomes an empty string, matching the parameterised loaders,
        /// which send "" for a null key.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Chooses loaders by TypePoId. Most codes map to a single loader, but "06" is listed under
        /// ShowPo, ShowCompen, ShowJorney and ShowPo_reseach. These run in that order, and each is
        /// skipped once an earlier one has left rows in dt, so the first kind of detail that has
        /// data wins. A code that matches no branch leaves the grid unbound.
        /// </summary>
        private void frmDetailPo_Load(object sender, EventArgs e)
        {
            // Closing first means the Open call below never meets an already open connection,
            // which would throw.
            if (conn.dbcon.State == System.Data.ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();

            // Starting with an empty dt makes the row check in the first matching branch pass.
            dt = new DataTable();

            if ((TypePoId == "01") || (TypePoId == "06"))
            {
                // For codes that reach only one branch, this test always passes because dt is
                // still the empty table; it only matters for "06". For example, if ShowPo finds 3
                // rows, ShowCompen, ShowJorney and ShowPo_reseach are all skipped.
                if (dt.Rows.Count <= 0)
                {
                    ShowPo();
                }
            }
            // Codes 02, 04, 05 and 11 load only compensation lines. For 06 this runs only when
            // ShowPo left dt empty.
            if ((TypePoId == "02") || (TypePoId == "04") || (TypePoId == "05") || (TypePoId == "06") || (TypePoId == "11"))
            {
                if (dt.Rows.Count <= 0)
                {
                    ShowCompen();
                }
            }
            if ((TypePoId == "03") || (TypePoId == "06"))
            {
                if (dt.Rows.Count <= 0)
                {
                    ShowJorney();
                }
            }
            if (TypePoId == "07")
            {
                if (dt.Rows.Count <= 0)
                {
                    ShowTextPo();
                }
            }
            if (TypePoId == "08")// สาธารณูปโภค
            {
                if (dt.Rows.Count <= 0)
                {
                    ShowPublicUtility();
                }
            }
            if (TypePoId == "09")
            {
                if (dt.Rows.Count <= 0)
                {
                    ShowMagazineDetail();
                }
            }
            if (TypePoId == "10")
            {
                if (dt.Rows.Count <= 0)
                {
                    ShowSupportNormetoDetail();
                }
            }
            if (TypePoId == "18")
            {
                if (dt.Rows.Count <= 0)
                {
                    ShowPo_fund();
                }
            }
            // ShowPo_reseach fills dtPo_res rather than dt. It therefore runs only when all three
            // earlier "06" loaders found nothing, and its table replaces their empty grid.
            if (TypePoId == "06")
            {
                if (dt.Rows.Count <= 0)
                {
                    ShowPo_reseach();
                }
            }

            // Runs after whichever loader bound the grid, so its column auto-sizing replaces the
            // widths that some loaders set.
            SetDataGrid();



        }

        /// <summary>
        /// Fade-in. timer1 starts enabled at the default 100 ms interval with opacity 0.5, and each
        /// tick adds 0.10. Form.Opacity caps values above 1, so the &gt;= 1 test is eventually met
        /// and stops the timer after about half a second.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            this.Opacity += 0.10;
            if (this.Opacity >= 1)
            {
                this.timer1.Enabled = false;
            }

        }

        /// <summary>
        /// Fade-out started by OnClosing, with each tick subtracting 0.30. From full opacity the
        /// values run 1.0, 0.7, 0.4, about 0.1, then below zero. Form.Opacity clamps that last
        /// value to exactly 0, so the equality test holds on the fourth tick.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {

            this.Opacity -= 0.30;
            if (this.Opacity == 0)
            {
                // ToClose must be set before Close is called; otherwise OnClosing would cancel
                // this close too and restart the fade.
                this.ToClose = true;
                this.timer2.Enabled = false;
                this.Close();
            }

        }

        /// <summary>
        /// Every close path arrives here, including btnClose and the title bar. The first request
        /// is cancelled and starts timer2. The real close happens later, when timer2_Tick has set
        /// ToClose and calls Close again.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!this.ToClose)
            {
                e.Cancel = true;
                this.timer2.Enabled = true;
            }
       }

        /// <summary>
        /// Loads detail lines from po_detail in two passes into the same 11-column dt: first rows
        /// whose gpsc_id matches gpsc_durable, then rows that match gpsc_hire. Because both joins
        /// are inner joins, a po_detail row with no match in a pass's lookup table is left out of
        /// that pass.
        /// </summary>
        private void ShowPo()
        {
            // create table
            dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสพัสดุ/ครุภัณฑ์", typeof(string)));
            dt.Columns.Add(new DataColumn("รายละเอียดพัสดุ/ครุภัณฑ์", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการย่อยที่ 1", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการย่อยที่ 2", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวน", typeof(string)));
            dt.Columns.Add(new DataColumn("ราคาต่อหน่วย", typeof(string)));
            dt.Columns.Add(new DataColumn("ราคารวม", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dt.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            dt.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));


            //create sql
            sb.Remove(0, sb.Length);
            // The filter uses SqlCommand parameters, so PoIdDept and ProjectId are sent as values.
            // A null key is sent as an empty string and matches only rows whose key is empty.
            sb.Append("SELECT po_detail.po_id_dept, po_detail.gpsc_id, gpsc_durable.GPSC_detail, po_detail.sub_detail1, po_detail.sub_detail2,");
            sb.Append(" po_detail.unit, po_detail.price_per_unit, po_detail.total_unit, po_detail.last_date, po_detail.last_time,");
            sb.Append(" po_detail.user_update");
            sb.Append(" FROM po_detail INNER JOIN gpsc_durable ON po_detail.gpsc_id = gpsc_durable.GPSC");
            sb.Append(" WHERE po_detail.po_id_dept=@poIdDept");
            sb.Append(" AND po_detail.ref_project_id=@projectId");
            SqlCommand sqlCom = new SqlCommand (sb.ToString(),conn.dbcon);
            sqlCom.Parameters.AddWithValue("@poIdDept", PoIdDept ?? "");
            sqlCom.Parameters.AddWithValue("@projectId", ProjectId ?? "");
            // Each row is copied by ordinal, so the SELECT column order must stay aligned with the
            // 11 DataTable columns.
            SqlDataReader sqlReader = sqlCom.ExecuteReader();
            while(sqlReader.Read()){
                DataRow dRow = dt.NewRow();
                dRow[0] = sqlReader[0];
                dRow[1] = sqlReader[1];
                dRow[2] = sqlReader[2];
                dRow[3] = sqlReader[3];
                dRow[4] = sqlReader[4];
                dRow[5] = sqlReader[5];

                double Amt = Convert.ToDouble(sqlReader["price_per_unit"]);
                dRow[6] = Amt.ToString("#,##0.00");

                double Amt2 = Convert.ToDouble(sqlReader["total_unit"]);
                dRow[7] = Amt2.ToString("#,##0.00");

                dRow[8] = sqlReader[8];
                dRow[9] = sqlReader[9];
                dRow[10] = sqlReader[10];
                dt.Rows.Add(dRow);

            }
            // The reader must be closed before the second ExecuteReader on the same connection.
            // SqlClient allows only one open reader per connection unless multiple active result
            // sets are enabled.
            sqlReader.Close();

                    
            // This first binding shows only the durable rows. The hire rows are appended to the
            // same dt below, and the grid is bound again before styling.
            dgMain.DataSource = dt;
            sb.Remove(0, sb.Length);
            // Second pass with the same columns and filter, but joined to gpsc_hire. Its rows are
            // appended after the durable ones.
            sb.Append ("SELECT po_detail.po_id_dept, po_detail.gpsc_id, gpsc_hire.GPSC_detail, po_detail.sub_detail1, po_detail.sub_detail2,");
            sb.Append(" po_detail.unit, po_detail.price_per_unit, po_detail.total_unit, po_detail.last_date, po_detail.last_time,");
            sb.Append(" po_detail.user_update");
            sb.Append(" FROM po_detail INNER JOIN gpsc_hire ON po_detail.gpsc_id = gpsc_hire.GPSC");
            sb.Append(" WHERE (po_detail.po_id_dept=@poIdDept) AND (po_detail.ref_project_id=@projectId)");
            SqlCommand sqlCom2 = new SqlCommand(sb.ToString(), conn.dbcon);
            sqlCom2.Parameters.AddWithValue("@poIdDept", PoIdDept ?? "");
            sqlCom2.Parameters.AddWithValue("@projectId", ProjectId ?? "");
            SqlDataReader sqlReader2 = sqlCom2.ExecuteReader();
            while (sqlReader2.Read())
            {
                DataRow dRow = dt.NewRow();
                dRow[0] = sqlReader2[0];
                dRow[1] = sqlReader2[1];
                dRow[2] = sqlReader2[2];
                dRow[3] = sqlReader2[3];
                dRow[4] = sqlReader2[4];
                dRow[5] = sqlReader2[5];

                double Amt = Convert.ToDouble(sqlReader2["price_per_unit"]);
                dRow[6] = Amt.ToString("#,##0.00");

                double Amt2 = Convert.ToDouble(sqlReader2["total_unit"]);
                dRow[7] = Amt2.ToString("#,##0.00");

                dRow[8] = sqlReader2[8];
                dRow[9] = sqlReader2[9];
                dRow[10] = sqlReader2[10];
                dt.Rows.Add(dRow);

            }
            sqlReader2.Close();

            // Styling comes after the final bind so that it targets the columns the grid generated
            // for dt.
            dgMain.DataSource = dt;
            // Freezing columns 0 and 1 keeps po_id_dept and gpsc_id in view while the user scrolls
            // horizontally.
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;
             
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;



        }

        /// <summary>
        /// Loads compensation lines with a running sequence number in column 0. The party id is
        /// looked up in two tables through left joins, so a line still appears when neither lookup
        /// matches.
        /// </summary>
        private void ShowCompen()
        {
            dt = new DataTable();
            dt.Columns.Add(new DataColumn("ลำดับที่", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสคู่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อคู่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนชั่วโมง", typeof(string)));
            dt.Columns.Add(new DataColumn("อัตราต่อชั่วโมง", typeof(string)));
            dt.Columns.Add(new DataColumn("รวมเงิน", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dt.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            dt.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append(" SELECT compensation.po_id_dept, compensation.parties_id, ");
            // The tb_sub_partiesNew name is built as prefix + first name + space + last name.
            // Under SQL Server's default setting, any NULL part makes the whole expression NULL,
            // and a missing join row does the same.
            sb.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + ' ' + tb_sub_partiesNew.lnamethai AS partiesName,");
            sb.Append(" tb_sub_parties.sub_parties_name,compensation.unit_hour, compensation.rate_per_hour, compensation.total_unit,");
            sb.Append(" compensation.last_date, compensation.last_time, compensation.user_update,compensation.id ");
            sb.Append(" FROM compensation LEFT OUTER JOIN tb_sub_partiesNew ON compensation.parties_id = tb_sub_partiesNew.citizen_id LEFT OUTER JOIN");
            sb.Append(" tb_sub_parties ON compensation.parties_id = tb_sub_parties.sub_parties_id");        
            sb.Append(" WHERE compensation.po_id_dept=@poIdDept");
            sb.Append(" AND compensation.ref_project_id=@projectId");

            SqlCommand sqlCom = new SqlCommand(sb.ToString(), conn.dbcon);
            sqlCom.Parameters.AddWithValue("@poIdDept", PoIdDept ?? "");
            sqlCom.Parameters.AddWithValue("@projectId", ProjectId ?? "");
            SqlDataReader sqlReader = sqlCom.ExecuteReader();


            // Num numbers the rows 1, 2, 3 in reader order. The query has no ORDER BY, so that
            // order is whatever the server returns.
            int Num = 1;
            while (sqlReader.Read())
            {
                DataRow dRow = dt.NewRow();
                dRow[0] = Num.ToString();
                dRow[1] = sqlReader["po_id_dept"].ToString();
                dRow[2] = sqlReader["parties_id"].ToString();

                // Prefers sub_parties_name. A DBNull from a failed join reads as an empty string
                // through ToString, and the composed partiesName is shown instead, which may
                // itself be empty.
                if (sqlReader["sub_parties_name"].ToString() != "")
                {
                    dRow[3] = sqlReader["sub_parties_name"].ToString();
                }
                else
                {
                    dRow[3] = (sqlReader["partiesName"].ToString());
                }

                dRow[4] = sqlReader["unit_hour"].ToString();
                
                double Rate = Convert.ToDouble(sqlReader["rate_per_hour"]);
                dRow[5] = Rate.ToString("#,##0.00");

                double total = Convert.ToDouble(sqlReader["total_unit"]);
                dRow[6] = total.ToString("#,##0.00");

                dRow[7] = sqlReader["last_date"].ToString();
                dRow[8] = sqlReader["last_time"].ToString();
                dRow[9] = sqlReader["user_update"].ToString();

                dt.Rows.Add(dRow);
                Num++;
            }
            sqlReader.Close();
            dgMain.DataSource = dt;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;
        }

        /// <summary>
        /// Loads journey expense lines ordered by jorney_crown.id. It uses the same two-table name
        /// lookup as ShowCompen, with the joins in the opposite order. Five money columns are
        /// formatted, and date_journey is selected but not placed in the table.
        /// </summary>
        private void ShowJorney()
        {
            dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสคู่สัญญา", typeof(string)));
            dt.Columns.Add(new DataColumn("ชื่อ - สกุล", typeof(string)));
            dt.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));
            dt.Columns.Add(new DataColumn("ค่าเบี้ยเลี้ยง", typeof(string)));
            dt.Columns.Add(new DataColumn("ค่าเช่าที่พัก", typeof(string)));
            dt.Columns.Add(new DataColumn("ค่ายานพาหนะ", typeof(string)));
            dt.Columns.Add(new DataColumn("ค่าใช้จ่ายอื่นๆ", typeof(string)));
            dt.Columns.Add(new DataColumn("รวมค่าใช้จ่าย", typeof(string)));
            dt.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dt.Columns.Add(new DataColumn("เวลาแก้ไขล่าสุด", typeof(string)));
            dt.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append(" SELECT jorney_crown.po_id_dept, jorney_crown.parties_id, tb_sub_parties.sub_parties_name,jorney_crown.position,");
            sb.Append(" tb_sub_partiesNew.prefix_name + tb_sub_partiesNew.fnamethai + ' ' + tb_sub_partiesNew.lnamethai AS sub_partiesName,");
            sb.Append(" jorney_crown.allovance, jorney_crown.rent_lodging, jorney_crown.comvevance,");
            sb.Append(" jorney_crown.spend_other, jorney_crown.total_unit, jorney_crown.last_date, jorney_crown.last_time,");
            sb.Append(" jorney_crown.user_update,jorney_crown.date_journey");
            sb.Append(" FROM jorney_crown LEFT OUTER JOIN tb_sub_parties");
            sb.Append(" ON jorney_crown.parties_id = tb_sub_parties.sub_parties_id LEFT OUTER JOIN");
            sb.Append(" tb_sub_partiesNew ON jorney_crown.parties_id = tb_sub_partiesNew.citizen_id");            
            sb.Append(" WHERE jorney_crown.po_id_dept = @poIdDept");
            sb.Append(" AND jorney_crown.ref_project_id = @projectId");
            sb.Append(" ORDER BY jorney_crown.id");

            SqlCommand sqlCom = new SqlCommand(sb.ToString(), conn.dbcon);
            sqlCom.Parameters.AddWithValue("@poIdDept", PoIdDept ?? "");
            sqlCom.Parameters.AddWithValue("@projectId", ProjectId ?? "");
            SqlDataReader sqlReader = sqlCom.ExecuteReader();

            while (sqlReader.Read())
            {
                DataRow dRow = dt.NewRow();
                dRow[0] = sqlReader["po_id_dept"].ToString();
                dRow[1] = sqlReader["parties_id"].ToString();
                
                // Same fallback as in ShowCompen: the tb_sub_parties name wins when it is
                // non-empty, otherwise the composed sub_partiesName is used.
                if (sqlReader["sub_parties_name"].ToString() != "")
                {
                    dRow[2] = sqlReader["sub_parties_name"].ToString();
                }
                else
                {
                    dRow[2] = (sqlReader["sub_partiesName"].ToString());
                }

                dRow[3] = sqlReader["position"].ToString();

                double Amt = Convert.ToDouble(sqlReader["allovance"]);
                dRow[4] = Amt.ToString("#,##0.00");

                double Amt2 = Convert.ToDouble(sqlReader["rent_lodging"]);
                dRow[5] = Amt2.ToString("#,##0.00");

                double Amt3 = Convert.ToDouble(sqlReader["comvevance"]);
                dRow[6] = Amt3.ToString("#,##0.00");

                double Amt4 = Convert.ToDouble(sqlReader["spend_other"]);
                dRow[7] = Amt4.ToString("#,##0.00");

                double Amt5 = Convert.ToDouble(sqlReader["total_unit"]);
                dRow[8] = Amt5.ToString("#,##0.00");

                dRow[9] = sqlReader["last_date"].ToString();
                dRow[10] = sqlReader["last_time"].ToString();
                dRow[11] = sqlReader["user_update"].ToString();

                dt.Rows.Add(dRow);

            }
            sqlReader.Close();
            dgMain.DataSource = dt;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[1].Frozen = true;
        }

        /// <summary>
        /// Loads tb_textPo lines ordered by id_order. The inner join to tb_typepay drops lines
        /// whose pay type has no match, while the left joins keep lines that have no room type or
        /// sub type. Column 0 is a 1-based sequence, and the four id columns are loaded but hidden
        /// so that only names and numbers show.
        /// </summary>
        private void ShowTextPo()
        {

            dt = new DataTable();
            dt.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัส", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสประเภท", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสย่อย", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการย่อย", typeof(string)));
            dt.Columns.Add(new DataColumn("รหัสห้อง", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทห้อง", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนมื้อ/วัน", typeof(string)));
            dt.Columns.Add(new DataColumn("อัตรา", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนคน", typeof(string)));
            dt.Columns.Add(new DataColumn("เป็นเงิน", typeof(string)));


            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_textPo.id_order, tb_textPo.typepay_id, tb_typepay.typepay_name, tb_textPo.typepay_sub_id,");
            sb.Append(" tb_typepay_sub.typepay_sub_name, tb_textPo.typeroom_id, tb_typeroom.typeroom_name,");
            sb.Append(" tb_textPo.n1, tb_textPo.n2, tb_textPo.n3, tb_textPo.n4");
            sb.Append(" FROM tb_textPo INNER JOIN tb_typepay ON tb_textPo.typepay_id = tb_typepay.typepay_id LEFT OUTER JOIN");
            sb.Append(" tb_typeroom ON tb_textPo.typeroom_id = tb_typeroom.typeroom_id LEFT OUTER JOIN");
            sb.Append(" tb_typepay_sub ON tb_textPo.typepay_sub_id = tb_typepay_sub.typepay_sub_id");
            sb.Append(" WHERE tb_textPo.po_id_dept=@poIdDept");
            sb.Append(" AND tb_textPo.ref_project_id=@projectId");
            sb.Append(" ORDER BY tb_textPo.id_order ASC");

            SqlCommand sqlCom = new SqlCommand(sb.ToString(), conn.dbcon);
            sqlCom.Parameters.AddWithValue("@poIdDept", PoIdDept ?? "");
            sqlCom.Parameters.AddWithValue("@projectId", ProjectId ?? "");
            SqlDataReader sqlReader = sqlCom.ExecuteReader();
            int Num = 1;
            while (sqlReader.Read())
            {
                DataRow dRow = dt.NewRow();
                dRow[0] = Num.ToString();
                dRow[1] = sqlReader["id_order"].ToString();
                dRow[2] = sqlReader["typepay_id"].ToString();
                dRow[3] = sqlReader["typepay_name"].ToString();
                dRow[4] = sqlReader["typepay_sub_id"].ToString();
                dRow[5] = sqlReader["typepay_sub_name"].ToString();
                dRow[6] = sqlReader["typeroom_id"].ToString();
                dRow[7] = sqlReader["typeroom_name"].ToString();
                dRow[8] = sqlReader["n1"].ToString();

                double Amt = Convert.ToDouble(sqlReader["n2"].ToString());
                dRow[9] = Amt.ToString("#,##0.00");

                dRow[10] = sqlReader["n3"].ToString();

                double Amt2 = Convert.ToDouble(sqlReader["n4"].ToString());
                dRow[11] = Amt2.ToString("#,##0.00");

                dt.Rows.Add(dRow);
                Num++;
            }
            sqlReader.Close();
            dgMain.DataSource = dt;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[0].Frozen = true;
            dgMain.Columns[3].Frozen = true;

            // Hidden columns still exist in dt, so indexes 0 to 11 stay fixed for the settings
            // above and below.
            dgMain.Columns[1].Visible = false;
            dgMain.Columns[2].Visible = false;
            dgMain.Columns[4].Visible = false;
            dgMain.Columns[6].Visible = false;

            dgMain.Columns[0].Width = 50;
            dgMain.Columns[3].Width = 150;
            dgMain.Columns[5].Width = 200;

        }

        /// <summary>
        /// Loads public_utility rows ordered by id. Unlike the loaders above, the filter values are
        /// spliced into the SQL text through SqlText, and the reader comes from mData rather than
        /// from conn.
        /// </summary>
        private void ShowPublicUtility()
        {
            dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ประเภทโทรศัพท์", typeof(string)));
            dt.Columns.Add(new DataColumn("หมายเลข", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dt.Columns.Add(new DataColumn("เงินในใบแจ้งหนี้", typeof(string)));
            dt.Columns.Add(new DataColumn("เงินที่ขอเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("ใช้ประจำที่", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT id, po_id_dept, type_tel, detail, money_invoice, money_pay, location_use");
            sb.Append(" FROM public_utility");
            // SqlText stops a value such as A'1 from ending the literal early: it is sent as
            // 'A''1'.
            sb.Append(" WHERE (ref_project_id = '" + SqlText(ProjectId) + "') AND (po_id_dept = '" + SqlText(PoIdDept) + "')");
            sb.Append(" ORDER BY id");

            SqlDataReader sqlReader = mData.SelectByDataReader(sb.ToString());

            while (sqlReader.Read())
            {
                DataRow dRow = dt.NewRow();
                dRow[0] = sqlReader["po_id_dept"].ToString();
                dRow[1] = sqlReader["type_tel"].ToString();
                dRow[2] = sqlReader["detail"].ToString();
                dRow[3] = sqlReader["detail"].ToString();

                double dbl = Convert.ToDouble(sqlReader["money_invoice"]);
                dRow[4] = dbl.ToString("#,##0.00");

                double dbl2 = Convert.ToDouble(sqlReader["money_pay"]);
                dRow[5] = dbl2.ToString("#,##0.00");

                dRow[6] = sqlReader["location_use"].ToString();

                dt.Rows.Add(dRow);

            }
            sqlReader.Close();
            dgMain.DataSource = dt;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[0].Frozen = true;

        }

        /// <summary>
        /// Loads magazine_detail rows ordered by id. The inner join to tb_parties leaves out any
        /// row whose parties_id has no party record. Only money_pay is converted to a number.
        /// </summary>
        private void ShowMagazineDetail()
        {
            dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dt.Columns.Add(new DataColumn("หลักผู้ขาย", typeof(string)));
            dt.Columns.Add(new DataColumn("ใบเสร็จเล่มที่", typeof(string)));
            dt.Columns.Add(new DataColumn("ใบเสร็จเลขที่", typeof(string)));
            dt.Columns.Add(new DataColumn("เงินที่ขอเบิก", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT magazine_detail.po_id_dept, magazine_detail.detail");
            sb.Append(", tb_parties.parties_name");
            sb.Append(", magazine_detail.book_id, magazine_detail.number_id, magazine_detail.money_pay");
            sb.Append(" FROM magazine_detail INNER JOIN tb_parties");
            sb.Append(" ON magazine_detail.parties_id = tb_parties.parties_id");
            sb.Append(" WHERE (po_id_dept = '" + SqlText(PoIdDept) + "') AND (ref_project_id = '" + SqlText(ProjectId) + "')");
            sb.Append(" ORDER BY id");


            SqlDataReader sqlReader = mData.SelectByDataReader(sb.ToString());

            while (sqlReader.Read())
            {
                DataRow dRow = dt.NewRow();
                dRow[0] = sqlReader["po_id_dept"].ToString();
                dRow[1] = sqlReader["detail"].ToString();
                dRow[2] = sqlReader["parties_name"].ToString();
                dRow[3] = sqlReader["book_id"].ToString();
                dRow[4] = sqlReader["number_id"].ToString();

                double dbl = Convert.ToDouble(sqlReader["money_pay"]);
                dRow[5] = dbl.ToString("#,##0.00");

                dt.Rows.Add(dRow);

            }
            sqlReader.Close();
            dgMain.DataSource = dt;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[0].Frozen = true;
            
        }

        /// <summary>
        /// Loads supportsnru_detail rows ordered by id into five columns. Both money fields are
        /// converted inline, so a NULL in either one throws.
        /// </summary>
        private void ShowSupportNormetoDetail()
        {
            dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนวัน", typeof(string)));
            dt.Columns.Add(new DataColumn("อัตราวันละ", typeof(string)));
            dt.Columns.Add(new DataColumn("รวมเงิน", typeof(string)));


            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_id_dept, detail");
            sb.Append(", day_number, money_unit, money_total");
            sb.Append(" FROM supportsnru_detail");         
            sb.Append(" WHERE (po_id_dept = '" + SqlText(PoIdDept) + "') AND (ref_project_id = '" + SqlText(ProjectId) + "')");
            sb.Append(" ORDER BY id");


            SqlDataReader sqlReader = mData.SelectByDataReader(sb.ToString());

            while (sqlReader.Read())
            {
                DataRow dRow = dt.NewRow();
                dRow[0] = sqlReader["po_id_dept"].ToString();
                dRow[1] = sqlReader["detail"].ToString();
                dRow[2] = sqlReader["day_number"].ToString();
                dRow[3] = Convert.ToDouble(sqlReader["money_unit"]).ToString("#,##0.00");
                dRow[4] = Convert.ToDouble(sqlReader["money_total"]).ToString("#,##0.00");
                dt.Rows.Add(dRow);
            }
            sqlReader.Close();
            dgMain.DataSource = dt;

            // MyStyle is applied here and again in SetDataGrid. The explicit widths that follow
            // last only until SetDataGrid sizes the columns to their contents.
            MyStyle mStyle = new MyStyle();
            mStyle.SetDataGridView(dgMain);
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 400;
            dgMain.Columns[2].Width = 100;
            dgMain.Columns[3].Width = 100;
            dgMain.Columns[4].Width = 100;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgMain.Columns[0].Frozen = true;

        }

        /// <summary>
        /// Loads tb_detail_fund rows into three columns, ordered by po_fund_id. This table is
        /// filtered on project_id, whereas the other loaders filter on ref_project_id.
        /// </summary>
        private void ShowPo_fund()
        {
            dt = new DataTable();
            dt.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dt.Columns.Add(new DataColumn("รายการ", typeof(string)));
            dt.Columns.Add(new DataColumn("จำนวนเงิน", typeof(string)));

            sb.Remove(0, sb.Length);
            sb.Append("SELECT po_id_dept, detail");
            sb.Append(", money_fact");
            sb.Append(" FROM tb_detail_fund");
            sb.Append(" WHERE (po_id_dept = '" + SqlText(PoIdDept) + "') AND (project_id = '" + SqlText(ProjectId) + "')");
            sb.Append(" ORDER BY po_fund_id");


            SqlDataReader sqlReader = mData.SelectByDataReader(sb.ToString());

            while (sqlReader.Read())
            {
                DataRow dRow = dt.NewRow();
                dRow[0] = sqlReader["po_id_dept"].ToString();
                dRow[1] = sqlReader["detail"].ToString();
                dRow[2] = Convert.ToDouble(sqlReader["money_fact"]).ToString("#,##0.00");
                dt.Rows.Add(dRow);
            }
            sqlReader.Close();
            dgMain.DataSource = dt;

            MyStyle mStyle = new MyStyle();
            mStyle.SetDataGridView(dgMain);
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 400;
            dgMain.Columns[2].Width = 100;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[0].Frozen = true;

        }

        /// <summary>
        /// Loads rows from tb_detail_po_res into dtPo_res, ordered by id, with a 1-based sequence
        /// in column 0 and the row id kept in the last column. Each of period_money, money_less and
        /// money_get must be non-NULL. ref_project_id is selected but not placed in the table.
        /// </summary>
        private void ShowPo_reseach()
        {
            // Using dtPo_res leaves dt as the empty table the load method last tested, so its
            // Rows.Count checks never see these rows.
            dtPo_res = new DataTable();
            dtPo_res.Columns.Add(new DataColumn("ลำดับที่", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("รหัสผู้รับทุน", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("ชื่อผู้รับทุน", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("งวดที่", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("จำนวนเงินงวด", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("จำนวนเงินหัก 7 %", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("จำนวนเงินที่ได้รับ", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("วันที่แก้ไขล่าสุด", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("แก้ไขโดย", typeof(string)));
            dtPo_res.Columns.Add(new DataColumn("ID", typeof(string)));


        







            sb.Remove(0, sb.Length);
            sb.Append("SELECT tb_detail_po_res.ref_po_id_dept, tb_detail_po_res.ref_res_id, tb_detail_po_res.res_name, tb_detail_po_res.period_num,");
            sb.Append(" tb_detail_po_res.period_money, tb_detail_po_res.money_less, tb_detail_po_res.money_get, tb_detail_po_res.last_date,");
            sb.Append(" tb_detail_po_res.user_update, tb_detail_po_res.id,tb_detail_po_res.ref_project_id");
            sb.Append(" FROM tb_detail_po_res ");
            // Here the PO key is matched on ref_po_id_dept, and both values are quoted through
            // SqlText.
            sb.Append(" WHERE tb_detail_po_res.ref_po_id_dept = '" + SqlText(PoIdDept) + "'");
            sb.Append(" AND tb_detail_po_res.ref_project_id = '" + SqlText(ProjectId) + "'");
            sb.Append(" ORDER BY tb_detail_po_res.id ASC");


            SqlDataReader sqlReader = mData.SelectByDataReader(sb.ToString());

            int counter = 1;
            while(sqlReader.Read())
            {
                DataRow dRow = dtPo_res.NewRow();
                dRow[0] = counter.ToString();
                dRow[1] = sqlReader["ref_po_id_dept"].ToString();
                dRow[2] = sqlReader["ref_res_id"].ToString();
                dRow[3] = sqlReader["res_name"].ToString();
                dRow[4] = sqlReader["period_num"].ToString();

                double period_money = Convert.ToDouble(sqlReader["period_money"]);
                dRow[5] = period_money.ToString("#,##0.00");

                double money_less = Convert.ToDouble(sqlReader["money_less"]);
                dRow[6] = money_less.ToString("#,##0.00");

                double money_get = Convert.ToDouble(sqlReader["money_get"]);
                dRow[7] = money_get.ToString("#,##0.00");

                dRow[8] = sqlReader["last_date"].ToString();
                dRow[9] = sqlReader["user_update"].ToString();
               
                dRow[10] = sqlReader["id"].ToString();

                dtPo_res.Rows.Add(dRow);
                counter++;

            }
            sqlReader.Close();
            // The grid now shows dtPo_res; dt is not bound.
            dgMain.DataSource = dtPo_res;

            MyStyle mStyle = new MyStyle();
            mStyle.SetDataGridView(dgMain);
            dgMain.Columns[0].Width = 80;
            dgMain.Columns[1].Width = 400;
            dgMain.Columns[2].Width = 100;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[0].Frozen = true;

        }

        /// <summary>
        /// Final styling for whatever table is bound. MyStyle is applied first, then header
        /// wrapping is left unset, and every column is sized to fit all of its cells, header
        /// included. When no table was bound there are no columns, and the resize does nothing.
        /// </summary>
        private void SetDataGrid()
        {
            MyStyle mStyle = new MyStyle();
            mStyle.SetDataGridView(dgMain);
            dgMain.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
            dgMain.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Close goes through OnClosing, so the window fades out over the timer2 ticks before it
        /// actually closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
