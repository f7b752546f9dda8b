/*
 * Builds the printable travel-expense claim report. The caller can pass a year, activity and claim
 * number to show one report as the form opens; otherwise the user chooses a year, department and
 * activity, types a claim number and searches. Each search reads the matching claims through
 * SelectPoJourneyAffair, copies every record into the shared table dtMain by column position, and
 * binds that table to a new rptPoJourney shown in the Crystal Reports viewer. The department list
 * has to be filled before the activity list, because activities are looked up from the selected
 * department.
 */
using System;
using System.Windows.Forms;
using System.Data;

using System.Data.SqlClient;
using finance_project.MyClass;
using finance_project.MyReport;

namespace finance_project.frmReport
{
    public partial class frmReportJourneyAffair : Form
    {
        /// <summary>
        /// Database helper, used here only to read the department list.
        /// </summary>
        private manageData mData = new manageData();
        /// <summary>
        /// One table reused by every report run. Its columns are defined once in the constructor,
        /// its rows are replaced on each search, and it is the data source bound to the report.
        /// </summary>
        private DataTable dtMain = new DataTable();
        /// <summary>
        /// Filters handed in by the caller. They are used only by the Load handler for the first,
        /// automatic report.
        /// </summary>
        private string yr_id, activity_id, po_id_dept;
        private string UserLogin, IdLogin, DepartId;

        /// <summary>
        /// CreateDT has to run before any report is shown, because ShowReport fills rows by column
        /// index and relies on the schema already being in place.
        /// </summary>
        public frmReportJourneyAffair(string syr_id, string sactivity_id, string spo_id_dept)
        {
            InitializeComponent();
            //---------------รับค่าเป็นต้นฉบับ--------------------
            yr_id = syr_id;
            activity_id = sactivity_id;
            po_id_dept = spo_id_dept;
            //----------------------------------------------------
            CreateDT();          
        }

        private void frmReportJourneyAffair_Load(object sender, EventArgs e)
        {
            // ShowDept must come first. ShowActivity reads the department that this list has
            // selected.
            ShowDept();
            ShowActivity();
            // The report is shown at load only when the caller supplied a year. Otherwise the
            // viewer stays empty until a search is run.
            if (yr_id != "")
                ShowReport(yr_id, activity_id, po_id_dept);            
        }

        /// <summary>
        /// The column order is part of the contract with ShowReport, which writes dr[0] to dr[38]
        /// by position. Inserting or moving a column shifts every later value into the wrong field.
        /// The money columns are typed double so they hold numbers, not text.
        /// </summary>
        private void CreateDT()
        {
            dtMain.Columns.Add(new DataColumn("ลำดับ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("รหัสชุดเบิก", typeof(string)));
            dtMain.Columns.Add(new DataColumn("งบประมาณ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("รหัสโครงการ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ชื่อโครงการ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("วันที่ขอเบิก", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ผู้ขอเบิก", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ตำแหน่ง", typeof(string)));
            dtMain.Columns.Add(new DataColumn("สังกัด", typeof(string)));
            dtMain.Columns.Add(new DataColumn("วัตถุประสงค์", typeof(string)));
            dtMain.Columns.Add(new DataColumn("จำนวนเงินที่เบิก", typeof(double)));
            dtMain.Columns.Add(new DataColumn("เลขที่หนังสือ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ลงวันที่", typeof(string)));
            dtMain.Columns.Add(new DataColumn("พร้อมด้วย", typeof(string)));
            dtMain.Columns.Add(new DataColumn("เดินทางจาก", typeof(string)));
            dtMain.Columns.Add(new DataColumn("วันที่ไป", typeof(string)));
            dtMain.Columns.Add(new DataColumn("เวลาที่ไป", typeof(string)));
            dtMain.Columns.Add(new DataColumn("เดินทางกลับ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("วันที่กลับ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("เวลาที่กลับ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("จำนวนวัน", typeof(string)));
            dtMain.Columns.Add(new DataColumn("จำนวนชั่วโมง", typeof(string)));
            dtMain.Columns.Add(new DataColumn("เบิกให้กับ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("รายละเอียดเบี้ยเลี้ยง", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ค่าเบี้ยเลี้ยง", typeof(double)));
            dtMain.Columns.Add(new DataColumn("รายละเอียดห้องพัก", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ค่าห้องพัก", typeof(double)));
            dtMain.Columns.Add(new DataColumn("ค่าพาหนะ", typeof(double)));
            dtMain.Columns.Add(new DataColumn("ค่าอื่นๆ", typeof(double)));
            dtMain.Columns.Add(new DataColumn("หลักฐาน", typeof(string)));
            dtMain.Columns.Add(new DataColumn("แผนงาน", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ผลผลิต", typeof(string)));
            dtMain.Columns.Add(new DataColumn("เลขที่สัญญายืม", typeof(string)));
            dtMain.Columns.Add(new DataColumn("ผู้ที่ยืม", typeof(string)));
            dtMain.Columns.Add(new DataColumn("จำนวนเงินที่ยืม", typeof(double)));
            dtMain.Columns.Add(new DataColumn("วันที่ยืม", typeof(string)));
            dtMain.Columns.Add(new DataColumn("รายละเอียดอื่นๆ", typeof(string)));
            dtMain.Columns.Add(new DataColumn("Project_actId", typeof(string)));
            dtMain.Columns.Add(new DataColumn("Project_actName", typeof(string)));
        }

        /// <summary>
        /// ValueMember and DisplayMember are set before DataSource, so the list binds to dept_id
        /// values and shows department names.
        /// </summary>
        private void ShowDept()
        {
            string sql = "SELECT dept_id, department FROM ref_dept ORDER BY dept_id";
            DataTable dt = new DataTable();
            dt = mData.SelectByDataTable(sql);
            cboDept.ValueMember = "dept_id";
            cboDept.DisplayMember = "department";
            cboDept.DataSource = dt;
        }

        private void ShowActivity()
        {
            QuerySubDept qActivity = new QuerySubDept();
            DataTable dtActivity = new DataTable();
            // Uses the id of the department currently selected in cboDept, so the activity list
            // only holds that department's activities.
            dtActivity = qActivity.QuerySubDeptByDept(cboDept.SelectedValue.ToString());
            cboActivity.ValueMember = "activity_id";
            cboActivity.DisplayMember = "activity_name";
            cboActivity.DataSource = dtActivity;
        }

        /// <summary>
        /// Reloads the activity list whenever the department changes, so the activity choice
        /// matches the department.
        /// </summary>
        private void cboDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowActivity();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // With no activity selected an empty id is passed, which the query matches against every
            // project. The typed claim number is passed together with the year and activity.
            string activity_id = cboActivity.SelectedValue == null ? "" : cboActivity.SelectedValue.ToString();
            // The year comes from the YearControl's GetYearValue, not from the values given to the
            // constructor.
            ShowReport(cboYear.GetYearValue, activity_id, txtPoIdDept.Text);
        }

        private void ShowReport(string yr_id, string activity_id, string po_id_dept)
        {
            this.Cursor = Cursors.WaitCursor;
            // Clear removes the rows but keeps the column schema. Without it, repeated searches
            // would pile their rows onto earlier results.
            dtMain.Clear();
            CurrentDate cDate = new CurrentDate();
            SelectPoJourneyAffair QureyPo = new SelectPoJourneyAffair();
            // A running row number written into the first column: 1 for the first record read, 2
            // for the next, and so on, in the order the reader returns them.
            int i = 1;
            SqlDataReader dataPo;
            DataRow dr;
            // The reader stays open for the whole loop and is closed only once every row has been
            // copied.
            dataPo = QureyPo.QueryPoJourneyId(yr_id, activity_id, po_id_dept);
            while(dataPo.Read())
            {
                dr = dtMain.NewRow();

                dr[0] = i.ToString();
                dr[1] = dataPo["po_id_dept"].ToString();
                dr[2] = dataPo["budget_sname"].ToString();
                dr[3] = dataPo["ref_project_id"].ToString();
                dr[4] = dataPo["project_name"].ToString();
                dr[5] = cDate.SelectLongTextDate(dataPo["po_date"].ToString());  //วันที่ขอเบิก
                dr[6] = dataPo["own_name"].ToString();  //ผู้ขอเบิก
                dr[7] = dataPo["position"].ToString();  //ตำแหน่ง
                dr[8] = dataPo["department"].ToString();  //สังกัด
                dr[9] = dataPo["po_object"].ToString();  //วัตถุประสงค์
                dr[10] = Convert.ToDouble(dataPo["money_po"].ToString()); //จำนวนเงินที่เบิก
                dr[11] = dataPo["book_id"].ToString(); //เลขที่หนังสือ
                // A stored date equal to the blank mask "  /  /" leaves dr[12] unset (DBNull). The
                // report then shows no date instead of trying to format the mask.
                if (dataPo["date_book"].ToString() != "  /  /")
                    dr[12] = cDate.SelectLongTextDate(dataPo["date_book"].ToString()); //ลงวันที่
                dr[13] = dataPo["with_journey"].ToString();//พร้อมด้วย
                dr[14] = dataPo["type_add_name"].ToString();//เดินทางจาก
                dr[15] = cDate.SelectLongTextDate(dataPo["date_go"].ToString());//วันที่ ไป
                dr[16] = dataPo["time_go"].ToString();//เวลาที่ ไป
                dr[17] = dataPo["type_add_nameback"].ToString();//เดินทางกลับ
                dr[18] = cDate.SelectLongTextDate(dataPo["date_back"].ToString());//วันที่ กลับ
                dr[19] = dataPo["time_back"].ToString();//เวลาที่ กลับ
                dr[20] = dataPo["total_date"].ToString();//จำนวนวัน
                dr[21] = dataPo["total_time"].ToString();//จำนวน ชั่วโมง
                dr[22] = dataPo["type_paid"].ToString();//เบิกให้กับ
                dr[23] = dataPo["detail_allovance"].ToString();//รายละเอียดเบี้ยเลี้ยง
                dr[24] = Convert.ToDouble(dataPo["total_money_allovance"].ToString());//ค่าเบี้ยเลี้ยง
                dr[25] = dataPo["detail_rent"].ToString();//รายละเอียดห้องพัก
                dr[26] = Convert.ToDouble(dataPo["total_money_rent"].ToString());//ค่าห้องพัก
                dr[27] = Convert.ToDouble(dataPo["total_money_vehicle"].ToString());//ค่าพาหนะ
                dr[28] = Convert.ToDouble(dataPo["total_money_other"].ToString());//ค่าอื่นๆ
                dr[29] = dataPo["evidence"].ToString();//หลักฐาน
                dr[30] = dataPo["plan_name"].ToString();//แผนงาน
                dr[31] = dataPo["product_name"].ToString();//ผลผลิต
                dr[32] = dataPo["no2"].ToString();//เลขที่สัญญายืม
                dr[33] = dataPo["borrowname"].ToString();//ผู้ที่ยืม
                // When there is no borrowed amount, the string "0.00" is stored. The double-typed
                // column converts it to 0, so claims with no loan show zero.
                if (dataPo["total"].ToString() == "")
                    dr[34] = "0.00";
                else
                    dr[34] = Convert.ToDouble(dataPo["total"].ToString());//จำนวนที่ยืม
                // Like dr[12], the loan date is left unset when it is empty, rather than being
                // passed to SelectLongTextDate.
                if (dataPo["date_borrow"].ToString() != "")
                    dr[35] = cDate.SelectLongTextDate(dataPo["date_borrow"].ToString());//วันที่ยืม
                dr[36] = dataPo["detail_other"].ToString();//รายละเอียดอื่นๆ
                dr[37] = dataPo["project_activities_id"].ToString();
                dr[38] = dataPo["project_activities_name"].ToString();
                dtMain.Rows.Add(dr);

                i++;
            }
            // The reader is closed before the report is bound, so the data connection is not held
            // while the viewer renders.
            dataPo.Close();
            
            //-----------แสดงตามเงื่อนไข---------------//
            rptPoJourney rptPo = new rptPoJourney();
            // A new report object is created and bound to dtMain on every search, so the viewer
            // always shows the rows just loaded.
            rptPo.SetDataSource(dtMain);
            crystalReportViewer1.ReportSource = rptPo;
            this.Cursor = Cursors.Default;
        }

        private void txtPoIdDept_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the claim-number box runs the same search as the button. Passing
            // null arguments is fine because btnSearch_Click never reads them.
            if (e.KeyCode == Keys.Return)
                btnSearch_Click(null,null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the form ends the report screen. The designer's Dispose releases its
            // components.
            Close();
        }
    }
}
