/*
 * Drives the travel and compensation claim forms end to end against the database and checks both
 * the rows the forms write and the rows their report viewers receive. Each test starts with
 * SeedTravel, which rebuilds the project, its budget line and lookup rows and clears the project's
 * earlier PO data. It then adds PO, trip, traveller or compensation rows with the Seed helpers, in
 * the shape the forms themselves write. Forms are worked through their control and handler names,
 * and each person picker is set up with Pick before the click that opens it. A report a handler
 * opens is found again with Opened and read with Report.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace finance_project.Tests
{
    /// <summary>
    /// Official travel (jobs 4.7) and compensation (4.8): the PO forms, their per-person detail forms,
    /// the back-of-claim approval and the prints, opened as frmMain's menus open them.
    /// </summary>
    public class TravelCompensationTests
    {
        /// <summary>
        /// The name passed as the first constructor argument to the entry forms; SeedPo stores it
        /// as po_main.user_update.
        /// </summary>
        const string User = "ผู้ดูแลระบบ";
        /// <summary>
        /// Two payees' citizen ids: SeedPo adds the first to tb_sub_partiesNew, and whichever
        /// helper or test needs the second adds it through Row, so a repeat add is skipped.
        /// </summary>
        const string Traveller = "3100000000001";
        const string Payee2 = "3100000000002";

        /// <summary>
        /// Same check-then-insert as Seed's Row: the insert goes through only when the COUNT(*)
        /// over the where text reads "0".
        /// </summary>
        static void Row(string table, string where, string insert)
        {
            if (Db.Scalar("SELECT COUNT(*) FROM " + table + " WHERE " + where).ToString() == "0") { Db.Exec(insert); }
        }

        /// <summary>The project (open a year), the expenditure it budgets, PO types and places; no PO of the activity yet.</summary>
        static void SeedTravel()
        {
            // An expiry a year ahead keeps the activity open; the expiry test later moves it into
            // the past.
            Seed.Project(DateTime.Today.AddYears(1));
            Row("ref_expenditure", "expenditure_id = '210'", "INSERT INTO ref_expenditure (expenditure_id, expenditure_name, group_expenditrue_id) VALUES ('210', 'ค่าตอบแทน ใช้สอย', '200')");
            // Deleting and reinserting the budget line resets money_expenditure to 50000 on every
            // run, because the over-budget test lowers it to 1000.
            Db.Exec("DELETE FROM project_detail_expenditure WHERE project_activities_id = @a AND expenditure_id = '210'", "@a", Seed.ActivityId);
            Db.Exec("INSERT INTO project_detail_expenditure (ref_project_id, project_activities_id, ref_group_expenditure, expenditure_id, money_expenditure) VALUES (@p, @a, '200', '210', 50000)", "@p", Seed.ProjectId, "@a", Seed.ActivityId);
            // Removes any tb_account_expenditure rows of the activity left from earlier runs.
            Db.Exec("DELETE FROM tb_account_expenditure WHERE project_activities_id = @a", "@a", Seed.ActivityId);
            Row("ref_plan", "plan_id = '01' AND yr_id = '67'", "INSERT INTO ref_plan (plan_id, plan_name, yr_id) VALUES ('01', 'แผนงานทดสอบ', '67')");
            Row("ref_product", "product_id = '01' AND yr_id = '67'", "INSERT INTO ref_product (product_id, product_name, ref_plan_id, yr_id) VALUES ('01', 'ผลผลิตทดสอบ', '01', '67')");
            Row("ref_main_work", "mwork_id = '01' AND yr_id = '67'", "INSERT INTO ref_main_work (mwork_id, mwork_name, productID, yr_id) VALUES ('01', 'งานหลักทดสอบ', '01', '67')");
            Row("tb_month", "id = '03'", "INSERT INTO tb_month (id, month_fname) VALUES ('03', 'มีนาคม')");
            Row("tb_unit", "id_unit = '1'", "INSERT INTO tb_unit (id_unit, name_unit) VALUES ('1', 'วัน')");
            Row("type_po", "type_po_id = '03'", "INSERT INTO type_po (type_po_id, type_po_detail) VALUES ('03', 'เดินทางไปราชการ')");
            Row("type_po", "type_po_id = '02'", "INSERT INTO type_po (type_po_id, type_po_detail) VALUES ('02', 'ค่าตอบแทนล่วงเวลา')");
            Row("ref_type_address", "type_add_id = '1'", "INSERT INTO ref_type_address (type_add_id, type_add_name) VALUES ('1', 'สำนักงาน')");
            // Removes the project's rows from all nine PO-related tables. po_main and
            // transaction_po key the project as project_id and the other seven as ref_project_id,
            // and the test on t picks the column.
            foreach (string t in new[] { "po_main", "tb_detail_journey", "jorney_crown", "tb_date_work", "compensation", "compensation_po", "tb_po_current", "transaction_po", "jorney_crown_discount" })
            {
                Db.Exec("DELETE FROM " + t + " WHERE " + (t == "po_main" || t == "transaction_po" ? "project_id" : "ref_project_id") + " = @p", "@p", Seed.ProjectId);
            }
            // Worked dates of the two payees are removed whatever their project, so the tests'
            // counts of tb_date_work by sub_parties_id start from zero.
            Db.Exec("DELETE FROM tb_date_work WHERE sub_parties_id IN (@a, @b)", "@a", Traveller, "@b", Payee2);
            // With no tb_po_id_dept row for the activity, the save tests expect the first PO to
            // come out as 1/2567.
            Db.Exec("DELETE FROM tb_po_id_dept WHERE ref_activity_id = 'กกง05'");
        }

        /// <summary>A PO of the activity written as the PO form writes it, and an approved payee.</summary>
        static void SeedPo(string poId, string type, double money)
        {
            // budget_id is given the project id and po_id_dept the PO number. own_po is the seeded
            // citizen, whose name the prints show as requester. status_work_id starts at '0', and
            // the finance-review test sets it to '4'.
            Db.Exec("INSERT INTO po_main (project_id, budget_id, po_id_dept, ref_budget, po_object, po_date, dept_id, type_po_id, book_id, expenditure_id, status_paid_id, status_work_id, own_po, money_po, user_update, no2, project_activities_id) VALUES (@p, @b, @id, 'A', 'ไปประชุม', '11/03/2567', 'กกง', @t, 'ศธ 0001/1', '210', '0', '0', @own, @m, @u, '', @a)",
                "@p", Seed.ProjectId, "@b", Seed.ProjectId, "@id", poId, "@t", type, "@own", Seed.Citizen, "@m", money, "@u", User, "@a", Seed.ActivityId);
            // The payee is added only once, with status_approve '1', the approved state the
            // summary refers to.
            Row("tb_sub_partiesNew", "citizen_id = '" + Traveller + "'", "INSERT INTO tb_sub_partiesNew (citizen_id, prefix_name, fnamethai, lnamethai, status_approve) VALUES ('" + Traveller + "', 'นาง', 'สมศรี', 'มีสุข', '1')");
        }

        /// <summary>Clicks a grid row as the user does: it becomes the current row, then the form's handler runs.</summary>
        static void ClickRow(Form f, string grid, string handler, int row)
        {
            DataGridView g = Ui.Get<DataGridView>(f, grid);
            // The clicked row is made current through its first cell before the handler gets
            // DataGridViewCellEventArgs for column 0 of that row.
            g.CurrentCell = g.Rows[row].Cells[0];
            Ui.Call(f, handler, g, new DataGridViewCellEventArgs(0, row));
        }

        /// <summary>A trip record as the travel PO form writes it.</summary>
        static void SeedTrip(string poId)
        {
            // The money matches FillTrip: allowance 480 plus lodging 1200 with no vehicle or other
            // cost gives 1680, the money_po the tests that use this give SeedPo. Both address
            // types point at the seeded ref_type_address '1'.
            Db.Exec("INSERT INTO tb_detail_journey (po_id_dept, ref_project_id, ref_budget_id, type_po_id, date_book, with_journey, type_add_go, date_go, time_go, type_add_back, date_back, time_back, total_date, total_time, type_paid, detail_allovance, total_money_allovance, detail_rent, total_money_rent, total_money_vehicle, total_money_other, evidence, position, department, project_activities_id) VALUES (@id, @p, 'A', '03', '11/03/2567', 'นางสมศรี มีสุข', '1', '11/03/2567', '08:00', '1', '12/03/2567', '16:30', '2', '8', '1', 'เบี้ยเลี้ยง 2 วัน', 480, 'ที่พัก 1 คืน', 1200, 0, 0, 'ใบเสร็จ', 'นักวิชาการเงิน', 'กองกลาง', @a)",
                "@id", poId, "@p", Seed.ProjectId, "@a", Seed.ActivityId);
        }

        /// <summary>Two travellers' costs on the PO, as the traveller-cost form writes them.</summary>
        static void SeedTravellers(string poId)
        {
            // The second payee is needed here as the second traveller, and Row skips it if an
            // earlier helper already added it.
            Row("tb_sub_partiesNew", "citizen_id = '" + Payee2 + "'", "INSERT INTO tb_sub_partiesNew (citizen_id, prefix_name, fnamethai, lnamethai, status_approve) VALUES ('" + Payee2 + "', 'นาย', 'สมปอง', 'รักดี', '1')");
            // Each array holds citizen, allowance, lodging and vehicle, and total_unit is their
            // sum: 480 + 1200 + 0 = 1680 for the first traveller and 240 + 0 + 300 = 540 for the
            // second, 2220 together.
            foreach (object[] t in new[] { new object[] { Traveller, 480.0, 1200.0, 0.0 }, new object[] { Payee2, 240.0, 0.0, 300.0 } })
            {
                Db.Exec("INSERT INTO jorney_crown (po_mid, po_id_dept, ref_project_id, ref_budget_id, parties_id, allovance, rent_lodging, comvevance, spend_other, total_unit, position, date_journey, project_activities_id) VALUES ('', @id, @p, 'A', @s, @a, @r, @c, 0, @t, 'พยาบาล', '2', @act)",
                    "@id", poId, "@p", Seed.ProjectId, "@s", t[0], "@a", t[1], "@r", t[2], "@c", t[3], "@t", (double)t[1] + (double)t[2] + (double)t[3], "@act", Seed.ActivityId);
            }
        }

        /// <summary>A compensation PO 1/2567 for March 2567 with two payees' rows and worked dates, as the compensation forms write them.</summary>
        static void SeedCompensation()
        {
            // The PO amount of 3000 is what the claim memo print reports. approve_pc then makes
            // the seeded citizen the approver, whose name the memo shows as approveName.
            SeedPo("1/2567", "02", 3000);
            Db.Exec("UPDATE po_main SET approve_pc = @c WHERE project_id = @p", "@c", Seed.Citizen, "@p", Seed.ProjectId);
            Row("tb_sub_partiesNew", "citizen_id = '" + Payee2 + "'", "INSERT INTO tb_sub_partiesNew (citizen_id, prefix_name, fnamethai, lnamethai, status_approve) VALUES ('" + Payee2 + "', 'นาย', 'สมปอง', 'รักดี', '1')");
            // monthpay '03' and yearpay '67' are the keys the overtime print turns into the seeded
            // tb_month name and the year from ref_y.
            Db.Exec("INSERT INTO compensation_po (po_id_dept, ref_project_id, type_po_id, ref_budget_id, date_book, date_start, date_end, total_date, paid_to, monthpay, yearpay, position, project_activities_id) VALUES ('1/2567', @p, '02', 'A', '01/03/2567', '11/03/2567', '16/03/2567', '3', 'เจ้าหน้าที่การเงิน', '03', '67', 'นักวิชาการเงิน', @a)",
                "@p", Seed.ProjectId, "@a", Seed.ActivityId);
            // Each array holds citizen, units, rate and type_date, and total_unit is units times
            // rate: 2 × 500 = 1000 for the first payee and 1 × 600 = 600 for the second, 1600 in
            // all.
            foreach (object[] c in new[] { new object[] { Traveller, 2.0, 500.0, "1" }, new object[] { Payee2, 1.0, 600.0, "2" } })
            {
                Db.Exec("INSERT INTO compensation (po_mid, po_id_dept, ref_project_id, ref_budget_id, parties_id, unit_hour, rate_per_hour, total_unit, type_unit, type_date, project_activities_id) VALUES ('', '1/2567', @p, 'A', @s, @u, @r, @t, 'วัน', @d, @a)",
                    "@p", Seed.ProjectId, "@s", c[0], "@u", c[1], "@r", c[2], "@t", (double)c[1] * (double)c[2], "@d", c[3], "@a", Seed.ActivityId);
            }
            // Dates are parsed with CONVERT style 103, day first. The first payee gets two dates
            // of type_date '1' and the second payee one date of type '2', matching each person's
            // compensation row.
            foreach (object[] w in new[] { new object[] { Traveller, "11/3/2024", "1" }, new object[] { Traveller, "12/3/2024", "1" }, new object[] { Payee2, "16/3/2024", "2" } })
            {
                Db.Exec("INSERT INTO tb_date_work (po_id_dept, ref_project_id, type_po_id, sub_parties_id, date_work, type_date) VALUES ('1/2567', @p, '02', @s, CONVERT(datetime, @d, 103), @t)",
                    "@p", Seed.ProjectId, "@s", w[0], "@d", w[1], "@t", w[2]);
            }
        }

        static T Opened<T>() where T : Form
        {
            // Returns the first open form of type T, which is how a test reaches a form that a
            // handler opened itself.
            foreach (Form f in Application.OpenForms) { if (f is T) { return (T)f; } }
            // Failing here names the form type, so a missing open shows up plainly instead of as a
            // null reference later.
            throw new Exception(typeof(T).Name + " was not opened");
        }

        /// <summary>The rows a report form handed to its viewer.</summary>
        static DataTable Report(Form f)
        {
            CrystalDecisions.Windows.Forms.CrystalReportViewer viewer = Ui.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1");
            // Checking for null first makes an unset source fail plainly. The cast after it
            // assumes a ReportDocument whose DataSource is a DataTable and throws on anything
            // else.
            Assert.NotNull(viewer.ReportSource);
            return (DataTable)((CrystalDecisions.CrystalReports.Engine.ReportDocument)viewer.ReportSource).DataSource;
        }

        /// <summary>The next person picker that opens is searched for the citizen id and its row is chosen.</summary>
        static void Pick(string citizen)
        {
            // Must be called before the action that opens BoxData1, as every caller here does. The
            // id is typed as the search keyword, and then the grid's double-click handler is
            // called with null arguments to choose the found row.
            Ui.OnDialog<BoxData1>(b =>
            {
                Ui.Type(b, "txtKeyword", citizen);
                Ui.Call(b, "dgMain_CellDoubleClick", null, null);
            });
        }

        /// <summary>Chooses the test project's PO in a PO list (their column 8 is the project id).</summary>
        static void ChoosePo(Form f, string grid, string handler)
        {
            // Clicks only the first row whose column 8 equals Seed.ProjectId and stops there.
            foreach (DataGridViewRow r in Ui.Get<DataGridView>(f, grid).Rows)
            {
                if (Convert.ToString(r.Cells[8].Value) == Seed.ProjectId) { ClickRow(f, grid, handler, r.Index); return; }
            }
            // Reached only when no listed row belongs to the test project, and the message names
            // the grid.
            throw new Exception("the PO is not listed in " + grid);
        }

        static void PickDates(Form f, string calendar, params DateTime[] days)
        {
            MonthCalendar cal = Ui.Get<MonthCalendar>(f, calendar);
            // Each day is selected alone and the form's <calendar>_DateSelected handler is called
            // once per day, so the form sees the days one at a time in the order given.
            foreach (DateTime d in days)
            {
                cal.SelectionRange = new SelectionRange(d, d);
                Ui.Call(f, calendar + "_DateSelected", cal, new DateRangeEventArgs(d, d));
            }
        }

        static frmcompensation OpenCompensation()
        {
            // Typing the activity id and calling the activity grid's double-click handler with
            // null arguments selects the seeded activity, as the user does after opening the form.
            frmcompensation f = Ui.Show(new frmcompensation(User, Seed.Citizen, "กกง", "กกง05", "", ""));
            Ui.Type(f, "txtActivities", Seed.ActivityId);
            Ui.Call(f, "dgProject_activities_CellDoubleClick", null, null);
            return f;
        }

        static frm_journey_affair OpenJourney()
        {
            // Same opening steps as OpenCompensation, for the travel PO form.
            frm_journey_affair f = Ui.Show(new frm_journey_affair(User, Seed.Citizen, "กกง", "กกง05", "", ""));
            Ui.Type(f, "txtActivities", Seed.ActivityId);
            Ui.Call(f, "dgProject_activities_CellDoubleClick", null, null);
            return f;
        }

        /// <summary>Fills a travel PO of 480 allowance + 1,200 lodging = 1,680 as the user does.</summary>
        static void FillTrip(frm_journey_affair f, string money)
        {
            // The picker is set up before btnOwnPo_Click so it answers the picker that button
            // opens.
            Pick(Seed.Citizen);
            Ui.Call(f, "btnOwnPo_Click");
            Ui.Type(f, "txtPoObject", "ไปประชุม");
            Ui.Type(f, "txtPosition", "นักวิชาการเงิน");
            Ui.Type(f, "txtDepartment", "กองกลาง");
            // The selected values are the keys seeded for ref_expenditure and ref_type_address.
            Ui.Get<ComboBox>(f, "cboExpenditure").SelectedValue = "210";
            Ui.Get<ComboBox>(f, "cboTypeAdd").SelectedValue = "1";
            Ui.Get<ComboBox>(f, "cboTypeAdd2").SelectedValue = "1";
            Ui.Type(f, "mskTimeGo", "08:00");
            Ui.Type(f, "mskTimeBack", "16:30");
            // Two days with allowance 480 and lodging 1200 make 1680; callers pass that as money,
            // and the refusal test changes it to 1700 to get the totals message.
            Ui.Type(f, "txtTotalDate", "2");
            Ui.Type(f, "txtMoneyAllowance", "480");
            Ui.Type(f, "txtMoneyRent", "1200");
            Ui.Type(f, "txtMoneyPo", money);
            Ui.Get<RadioButton>(f, "radOwn").Checked = true;
        }

        /// <summary>Fills a compensation PO of the given amount as the user does.</summary>
        static void FillCompensation(frmcompensation f, string money)
        {
            // Same order as FillTrip: the picker is set up before the owner button is clicked.
            Pick(Seed.Citizen);
            Ui.Call(f, "btnOwnPo_Click");
            Ui.Type(f, "txtPoObject", "ค่าตอบแทนนอกเวลา มีนาคม");
            Ui.Type(f, "txtMoneyPo", money);
            Ui.Get<ComboBox>(f, "cboExpenditure").SelectedValue = "210";
            Ui.Get<ComboBox>(f, "cboTypePo").SelectedValue = "02";
            Ui.Type(f, "txtPaidTo", "เจ้าหน้าที่การเงิน");
            // txtTotal '4' is what the save test later finds stored as compensation_po.total_date.
            Ui.Type(f, "txtTotal", "4");
            Ui.Type(f, "txtposition", "นักวิชาการเงิน");
            Ui.Type(f, "txtDept", "กองกลาง");
            Ui.Type(f, "txtSubDept", "งานการเงิน");
        }

        [Fact]
        public void TravelPoSavesFindsEditsAndDeletes()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                frm_journey_affair f = OpenJourney();
                FillTrip(f, "1680");
                Ui.Call(f, "btnSave_Click");
                // The save reports the number it got, and with the activity's counter cleared by
                // SeedTravel the first one is 1/2567.
                Assert.Contains(Ui.Messages, m => m.Contains("รหัสชุดเบิกที่ได้คือ 1/2567"));
                // The join checks that the po_main row and its trip row were both written under
                // the same number and project.
                DataTable trip = Db.Table("SELECT p.money_po, p.type_po_id, j.total_money_rent, j.type_paid FROM po_main p JOIN tb_detail_journey j ON j.po_id_dept = p.po_id_dept AND j.ref_project_id = p.project_id WHERE p.po_id_dept = '1/2567' AND p.project_id = @p", "@p", Seed.ProjectId);
                Assert.Equal(1, trip.Rows.Count);
                Assert.Equal(1680.0, Convert.ToDouble(trip.Rows[0]["money_po"]));
                Assert.Equal("03", trip.Rows[0]["type_po_id"]);

                // A fresh form instance shows the PO is loaded from the database, not from what
                // the first form held.
                f.Close();
                f = OpenJourney();
                // Typing the PO number alone loads the saved PO into the fields, as the next two
                // asserts show.
                Ui.Type(f, "txt_po_id", "1/2567");
                Assert.Equal("ไปประชุม", Ui.Get<TextBox>(f, "txtPoObject").Text);
                Assert.Equal(1200.0, Convert.ToDouble(Ui.Get<TextBox>(f, "txtMoneyRent").Text));
                // Lodging goes up by 300, so the PO amount typed next must go up by the same: 1680
                // + 300 = 1980.
                Ui.Type(f, "txtMoneyRent", "1500");
                Ui.Type(f, "txtMoneyPo", "1980");
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal(1980.0, Convert.ToDouble(Db.Scalar("SELECT money_po FROM po_main WHERE po_id_dept = '1/2567' AND project_id = @p", "@p", Seed.ProjectId)));
                Assert.Equal(1500.0, Convert.ToDouble(Db.Scalar("SELECT total_money_rent FROM tb_detail_journey WHERE po_id_dept = '1/2567' AND ref_project_id = @p", "@p", Seed.ProjectId)));

                // The number is cleared and typed again so the PO is loaded once more before the
                // delete, whose result is checked in both tables.
                Ui.Type(f, "txt_po_id", "");
                Ui.Type(f, "txt_po_id", "1/2567");
                Ui.Call(f, "btnDel_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM po_main WHERE project_id = @p", "@p", Seed.ProjectId)));
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_detail_journey WHERE ref_project_id = @p", "@p", Seed.ProjectId)));
            });
        }

        [Fact]
        public void TravellerCostsAndWorkedDatesSaveEditAndDelete()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                // A type '03' PO of 3000 leaves room for the traveller totals of 1680 and later
                // 1980.
                SeedPo("1/2567", "03", 3000);
                frm_governmentNew f = Ui.Show(new frm_governmentNew(User, "กกง", "", "", Seed.Citizen, ""));
                Ui.Call(f, "btnPanel_po_jorney_Click");
                ChoosePo(f, "dgJorney_po", "dgJorney_po_CellDoubleClick");
                Assert.Equal("1/2567", Ui.Get<Label>(f, "lblPoIdDept").Text);
                // Set up before btnPanel_parties_jorney_Click, which opens the picker.
                Pick(Traveller);
                Ui.Call(f, "btnPanel_parties_jorney_Click");
                Ui.Type(f, "txtPosition", "พยาบาล");
                Ui.Type(f, "txtDate_jorney", "2");
                // Two picked days match txtDate_jorney '2', and each becomes a tb_date_work row of
                // type '03' for the traveller.
                PickDates(f, "monthCalendar1", new DateTime(2024, 3, 11), new DateTime(2024, 3, 12));
                Ui.Type(f, "txtAllovance", "480");
                Ui.Type(f, "txtRent_lodging", "1200");
                Ui.Call(f, "btnAdd_jorney_Click");
                DataTable cost = Db.Table("SELECT parties_id, total_unit FROM jorney_crown WHERE po_id_dept = '1/2567' AND ref_project_id = @p", "@p", Seed.ProjectId);
                Assert.Equal(1, cost.Rows.Count);
                Assert.Equal(Traveller, cost.Rows[0]["parties_id"]);
                // Allowance 480 plus lodging 1200 gives 1680.
                Assert.Equal(1680.0, Convert.ToDouble(cost.Rows[0]["total_unit"]));
                DataTable days = Db.Table("SELECT date_work FROM tb_date_work WHERE sub_parties_id = @s AND type_po_id = '03' ORDER BY date_work", "@s", Traveller);
                Assert.Equal(2, days.Rows.Count);
                Assert.Equal(new DateTime(2024, 3, 11), Convert.ToDateTime(days.Rows[0][0]));
                // The form total is shown with a thousands separator and two decimals.
                Assert.Equal("1,680.00", Ui.Get<Label>(f, "lbltotal_money_journey").Text);
                Ui.Type(f, "txtDiscount", "200");
                Ui.Call(f, "btnDiscount_Click");
                // The discount is stored against the PO in jorney_crown_discount, under
                // ref_po_id_dept, as total 200.
                Assert.Equal(200.0, Convert.ToDouble(Db.Scalar("SELECT total FROM jorney_crown_discount WHERE ref_po_id_dept = '1/2567' AND ref_project_id = @p", "@p", Seed.ProjectId)));

                // Clicking the saved cost row loads it back; dataGridView1 then lists its two
                // days, and the minus one allows for the grid's blank new row.
                ClickRow(f, "dgMain", "dgJorney_detail_CellClick", 0);
                Assert.Equal(2, Ui.Get<DataGridView>(f, "dataGridView1").Rows.Count - 1);
                Ui.Type(f, "txtRent_lodging", "1500");
                // After the edit the total is 480 + 1500 = 1980, and the traveller still has
                // exactly two worked dates.
                Ui.Call(f, "btnEdit_jorney_Click");
                Assert.Equal(1980.0, Convert.ToDouble(Db.Scalar("SELECT total_unit FROM jorney_crown WHERE parties_id = @s", "@s", Traveller)));
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_date_work WHERE sub_parties_id = @s", "@s", Traveller)));

                ClickRow(f, "dgMain", "dgJorney_detail_CellClick", 0);
                // Deleting the cost row also removes the traveller's worked dates.
                Ui.Call(f, "btnDelete_jorney_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM jorney_crown WHERE parties_id = @s", "@s", Traveller)));
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_date_work WHERE sub_parties_id = @s", "@s", Traveller)));
            });
        }

        [Fact]
        public void PaymentApprovalOnTheBackOfTheClaimSavesPrintsEditsAndClears()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                // The PO amount is 1680, equal to the trip seeded next, and the print must show
                // the same amount.
                SeedPo("1/2567", "03", 1680);
                SeedTrip("1/2567");
                frmBackPojourney f = Ui.Show(new frmBackPojourney(Seed.Citizen, "", "", ""));
                Ui.Call(f, "btnPanel_po_jorney_Click");
                ChoosePo(f, "dgJorney_po", "dgJorney_po_CellDoubleClick");
                Ui.Type(f, "txtNote", "เห็นควรอนุมัติ");
                // Two picks in turn: the first answers the agree button's picker, the second the
                // approve button's picker.
                Pick(Seed.Citizen);
                Ui.Call(f, "btnAgreePo_Click");
                Pick(Seed.Citizen);
                Ui.Call(f, "btnApprovePo_Click");
                Ui.Type(f, "txtAgreePosition", "หัวหน้างานการเงิน");
                Ui.Type(f, "txtApprovePosition", "ผู้อำนวยการกองกลาง");
                Ui.Call(f, "btnSave_Click");
                // The approval is written onto the trip row itself, in note, agree_po, approve_po
                // and approve_position.
                DataTable back = Db.Table("SELECT note, agree_po, approve_po, approve_position FROM tb_detail_journey WHERE po_id_dept = '1/2567' AND ref_project_id = @p", "@p", Seed.ProjectId);
                Assert.Equal("เห็นควรอนุมัติ", back.Rows[0]["note"]);
                Assert.Equal(Seed.Citizen, back.Rows[0]["agree_po"]);
                Assert.Equal("ผู้อำนวยการกองกลาง", back.Rows[0]["approve_position"]);
                // After the save, the approved trip is listed once in dgMain.
                Assert.Equal(1, Ui.Get<DataGridView>(f, "dgMain").Rows.Count);

                Ui.Call(f, "btnPrint_Click");
                DataTable rows = Report(Opened<finance_project.frmReport.frmReportBackPoJourney>());
                Assert.Equal(1, rows.Rows.Count);
                // The agreeing person is printed as prefix, first name and last name from the
                // seeded person and prefix rows.
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["ผู้เห็นควรเบิกจ่าย"]);
                Assert.Equal(1680.0, rows.Rows[0]["money_po"]);
                Assert.Equal("เห็นควรอนุมัติ", rows.Rows[0]["note"]);

                // Editing the note leaves the approver in place, as the approve_po check shows.
                ClickRow(f, "dgMain", "dgMain_CellClick", 0);
                Ui.Type(f, "txtNote", "อนุมัติตามเสนอ");
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal("อนุมัติตามเสนอ", Db.Scalar("SELECT note FROM tb_detail_journey WHERE po_id_dept = '1/2567' AND ref_project_id = @p", "@p", Seed.ProjectId));
                Assert.Equal(Seed.Citizen, Db.Scalar("SELECT approve_po FROM tb_detail_journey WHERE po_id_dept = '1/2567' AND ref_project_id = @p", "@p", Seed.ProjectId));
                ClickRow(f, "dgMain", "dgMain_CellClick", 0);
                // Clearing the approval leaves the trip row with an empty-string agree_po and
                // takes the trip out of dgMain.
                Ui.Call(f, "btnDelete_Click");
                Assert.Equal("", Db.Scalar("SELECT agree_po FROM tb_detail_journey WHERE po_id_dept = '1/2567' AND ref_project_id = @p", "@p", Seed.ProjectId));
                Assert.Equal(0, Ui.Get<DataGridView>(f, "dgMain").Rows.Count);
            });
        }

        [Fact]
        public void CompensationPoSavesFindsEditsAndDeletes()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                frmcompensation f = OpenCompensation();
                FillCompensation(f, "2400");
                Ui.Call(f, "btnSave_Click");
                // As with the travel PO, the first number of the activity is 1/2567.
                Assert.Contains(Ui.Messages, m => m.Contains("รหัสชุดเบิกที่ได้คือ 1/2567"));
                DataTable po = Db.Table("SELECT p.money_po, p.type_po_id, c.total_date, c.paid_to FROM po_main p JOIN compensation_po c ON c.po_id_dept = p.po_id_dept AND c.ref_project_id = p.project_id WHERE p.po_id_dept = '1/2567' AND p.project_id = @p", "@p", Seed.ProjectId);
                Assert.Equal(1, po.Rows.Count);
                Assert.Equal("02", po.Rows[0]["type_po_id"]);
                // total_date comes back as the string "4" typed into txtTotal.
                Assert.Equal("4", po.Rows[0]["total_date"]);

                f.Close();
                f = OpenCompensation();
                // After reopening, the only PO of the project is the first row of dgMain, and
                // clicking it loads the PO.
                ClickRow(f, "dgMain", "dgMain_CellClick", 0);
                Assert.Equal("ค่าตอบแทนนอกเวลา มีนาคม", Ui.Get<TextBox>(f, "txtPoObject").Text);
                Ui.Type(f, "txtMoneyPo", "3000");
                Ui.Type(f, "txtTotal", "5");
                // One edit updates both po_main.money_po and compensation_po.total_date.
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal(3000.0, Convert.ToDouble(Db.Scalar("SELECT money_po FROM po_main WHERE po_id_dept = '1/2567' AND project_id = @p", "@p", Seed.ProjectId)));
                Assert.Equal("5", Db.Scalar("SELECT total_date FROM compensation_po WHERE po_id_dept = '1/2567' AND ref_project_id = @p", "@p", Seed.ProjectId));

                ClickRow(f, "dgMain", "dgMain_CellClick", 0);
                // Deleting removes the po_main row, while the last assert expects one
                // transaction_po row for the number to remain.
                Ui.Call(f, "btnDel_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM po_main WHERE project_id = @p", "@p", Seed.ProjectId)));
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM transaction_po WHERE project_id = @p AND po_id_dept = '1/2567'", "@p", Seed.ProjectId)));
            });
        }

        [Fact]
        public void PerPersonCompensationAndWorkedDatesSaveEditAndDelete()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                // A type '02' PO of 3000 is enough for both the 1000 and the later 1200 totals.
                SeedPo("1/2567", "02", 3000);
                frm_payOT f = Ui.Show(new frm_payOT(User, "กกง", "", "", Seed.Citizen, ""));
                Ui.Call(f, "btnPanel_compen_po_Click");
                ChoosePo(f, "dgPo_compen", "dgPo_compen_CellDoubleClick_1");
                Assert.Equal("1/2567", Ui.Get<Label>(f, "lblPoIdDept").Text);
                // Set up before btnPanel_parties1_Click, which opens the picker.
                Pick(Traveller);
                Ui.Call(f, "btnPanel_parties1_Click");
                // Two units at 500 give total_unit 1000, and radioButton1_Click chooses the day
                // type stored as type_date '1'.
                Ui.Type(f, "txtCompen_hour", "2");
                Ui.Type(f, "txtMoney_per_hour", "500");
                Ui.Call(f, "radioButton1_Click");
                PickDates(f, "monthCalendar1", new DateTime(2024, 3, 11), new DateTime(2024, 3, 12));
                Ui.Call(f, "btnAdd_compen_Click");
                DataTable pay = Db.Table("SELECT parties_id, total_unit, type_date FROM compensation WHERE po_id_dept = '1/2567' AND ref_project_id = @p", "@p", Seed.ProjectId);
                Assert.Equal(1, pay.Rows.Count);
                Assert.Equal(1000.0, Convert.ToDouble(pay.Rows[0]["total_unit"]));
                Assert.Equal("1", pay.Rows[0]["type_date"]);
                DataTable days = Db.Table("SELECT date_work, type_po_id, type_date FROM tb_date_work WHERE sub_parties_id = @s ORDER BY date_work", "@s", Traveller);
                Assert.Equal(2, days.Rows.Count);
                // The worked dates take the PO's type '02', and the ordering puts the later day
                // second.
                Assert.Equal(new DateTime(2024, 3, 12), Convert.ToDateTime(days.Rows[1]["date_work"]));
                Assert.Equal("02", days.Rows[1]["type_po_id"]);

                ClickRow(f, "dgMain", "dgCompen_CellClick", 0);
                Assert.Equal(3, Ui.Get<DataGridView>(f, "dataGridView1").Rows.Count);
                // A rate of 600 for the same two units gives 600 × 2 = 1200, and the two dates are
                // kept.
                Ui.Type(f, "txtMoney_per_hour", "600");
                Ui.Call(f, "btnEdit_compen_Click");
                Assert.Equal(1200.0, Convert.ToDouble(Db.Scalar("SELECT total_unit FROM compensation WHERE parties_id = @s", "@s", Traveller)));
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_date_work WHERE sub_parties_id = @s", "@s", Traveller)));

                ClickRow(f, "dgMain", "dgCompen_CellClick", 0);
                // Switching to holiday and picking two other days replaces both the row's
                // type_date and its dates: afterwards only the two new days exist, each of type
                // '2'.
                Ui.Call(f, "rdoholliday_Click");
                PickDates(f, "monthCalendar1", new DateTime(2024, 3, 16), new DateTime(2024, 3, 17));
                Ui.Call(f, "btnEdit_compen_Click");
                Assert.Equal("2", Db.Scalar("SELECT type_date FROM compensation WHERE parties_id = @s", "@s", Traveller));
                days = Db.Table("SELECT date_work, type_date FROM tb_date_work WHERE sub_parties_id = @s ORDER BY date_work", "@s", Traveller);
                Assert.Equal(new object[] { new DateTime(2024, 3, 16), "2", new DateTime(2024, 3, 17), "2" },
                    days.Rows.Cast<DataRow>().SelectMany(r => new object[] { Convert.ToDateTime(r["date_work"]), r["type_date"] }).ToArray());

                ClickRow(f, "dgMain", "dgCompen_CellClick", 0);
                // A left click in column 3 of the first date row removes that one date and leaves
                // one behind.
                Ui.Call(f, "dataGridView1_CellMouseClick_1", null, new DataGridViewCellMouseEventArgs(3, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_date_work WHERE sub_parties_id = @s", "@s", Traveller)));
                // After that btnDelete is enabled, and deleting the compensation row removes the
                // remaining date as well.
                Assert.True(Ui.Get<Button>(f, "btnDelete").Enabled);
                Ui.Call(f, "btnDelete_compen_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM compensation WHERE parties_id = @s", "@s", Traveller)));
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_date_work WHERE sub_parties_id = @s", "@s", Traveller)));
            });
        }

        [Fact]
        public void TravelClaimPrintShowsTheTripOfTheSearchedPo()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedPo("1/2567", "03", 1680);
                SeedTrip("1/2567");
                // A second address type is added and the return address switched to it, so the
                // print's going and return columns must come from separate lookups.
                Row("ref_type_address", "type_add_id = '2'", "INSERT INTO ref_type_address (type_add_id, type_add_name) VALUES ('2', 'บ้านพัก')");
                Db.Exec("UPDATE tb_detail_journey SET type_add_back = '2' WHERE ref_project_id = @p", "@p", Seed.ProjectId);
                var f = Ui.Show(new finance_project.frmReport.frmReportJourneyAffair("", "กกง05", ""));
                // The activity is chosen and the PO number typed before the search that builds the
                // report.
                Ui.Get<ComboBox>(f, "cboActivity").SelectedValue = "กกง05";
                Ui.Type(f, "txtPoIdDept", "1/2567");
                Ui.Call(f, "btnSearch_Click");
                DataTable rows = Report(f);
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(1680.0, rows.Rows[0]["จำนวนเงินที่เบิก"]);
                Assert.Equal(1200.0, rows.Rows[0]["ค่าห้องพัก"]);
                // The stored day-first go date comes out as day, month name and year.
                Assert.Equal("11 มีนาคม 2567", rows.Rows[0]["วันที่ไป"]);
                Assert.Equal("สำนักงาน", rows.Rows[0]["เดินทางจาก"]);
                Assert.Equal("บ้านพัก", rows.Rows[0]["เดินทางกลับ"]);
                // The requester is the PO owner from po_main, with prefix and names from the
                // seeded person.
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["ผู้ขอเบิก"]);
            });
        }

        [Fact]
        public void TravelPaymentEvidenceListsEachTravellerWithTotals()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedPo("1/2567", "03", 1680);
                SeedTravellers("1/2567");
                var f = Ui.Show(new finance_project.frmReport.frmReportDetailJourney(Seed.Citizen, "", ""));
                Ui.Call(f, "btnShowPnPo_Click");
                ChoosePo(f, "dgPo", "dgPo_CellDoubleClick");
                DataTable rows = Report(f);
                // One report row for each jorney_crown row: 1680 for the first traveller and 240 +
                // 0 + 300 = 540 for the second.
                Assert.Equal(2, rows.Rows.Count);
                // The expected name keeps three spaces between first and last name, so the
                // report's own spacing is part of the check.
                Assert.Equal("นางสมศรี   มีสุข", rows.Rows[0]["parties_name"]);
                Assert.Equal(1680.0, rows.Rows[0]["รวม"]);
                Assert.Equal(540.0, rows.Rows[1]["รวม"]);
                // Both rows carry the same requester, the PO owner.
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[1]["ผู้ขอเบิก"]);
            });
        }

        [Fact]
        public void TravelVoucherCoverShowsThePoNumberDateAmountAndOwner()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedPo("1/2567", "03", 1680);
                SeedTrip("1/2567");
                SeedTravellers("1/2567");
                var f = Ui.Show(new frmPoJourneyCrowDoc(Seed.Citizen, "", "", ""));
                Ui.Call(f, "btnShowPnPo_Click");
                ChoosePo(f, "dgPo", "dgPo_CellDoubleClick");
                DataTable rows = Report(f);
                // Two rows, one per seeded traveller, each repeating the PO number, date, amount
                // and owner.
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("1/2567", rows.Rows[0]["รหัสชุดเบิก"]);
                Assert.Equal("11 มีนาคม 2567", rows.Rows[0]["วันที่ขอเบิก"]);
                Assert.Equal(1680.0, rows.Rows[0]["จำนวนเงินที่เบิก"]);
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["ผู้ขอเบิก"]);
                // The second traveller's vehicle cost of 300 comes from SeedTravellers.
                Assert.Equal(300.0, rows.Rows[1]["ค่าพาหนะ"]);
            });
        }

        [Fact]
        public void CertificateLinesAreEnteredEditedDeletedAndPrintedForThePickedPo()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedPo("1/2567", "03", 3900);
                SeedTrip("1/2567");
                var f = Ui.Show(new frmPrintBookJourney(Seed.Citizen, "", "", "", ""));
                Ui.Call(f, "btnShowPnPo_Click");
                ChoosePo(f, "dgPo", "dgPo_CellDoubleClick");
                // The label shows the 3900 given to SeedPo, with a thousands separator and two
                // decimals.
                Assert.Equal("3,900.00", Ui.Get<Label>(f, "lblMoneyPo").Text);
                // Each call fills the date, detail and amount fields and saves, so each call is
                // one save attempt.
                Action<string, string, string> line = (date, detail, money) =>
                {
                    Ui.Type(f, "mskDate_bill", date);
                    Ui.Type(f, "txtNote", detail);
                    Ui.Type(f, "txtMoneyBook", money);
                    Ui.Call(f, "btnSave_Click");
                };
                // An empty amount is refused with the fill-all message, and the count, taken over
                // the whole tb_bill_certific table, stays at zero.
                line("10/03/2567", "ค่ารถรับจ้าง", "");
                Assert.Equal("กรุณากรอกข้อมูลให้ครบ", Ui.Messages.Last());
                Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM tb_bill_certific").ToString());
                line("10/03/2567", "ค่ารถรับจ้าง", "1000");
                line("11/03/2567", "ค่าที่พัก", "2400");
                line("12/03/2567", "ค่าอาหาร", "100");
                // Row 0 is edited to 1500 and row 2, the line of 100, is deleted, which leaves two
                // lines.
                ClickRow(f, "dgMain2", "dgMain2_CellClick", 0);
                Ui.Type(f, "txtMoneyBook", "1500");
                Ui.Call(f, "btnEdit_Click");
                ClickRow(f, "dgMain2", "dgMain2_CellClick", 2);
                Ui.Call(f, "btnDelete_Click");
                Assert.Equal(2, Ui.Get<DataGridView>(f, "dgMain2").Rows.Count);

                Ui.Call(f, "btnPrint_Click");
                DataTable rows = Report(Opened<finance_project.frmReport.frmReportBillCertificate>());
                // The print lists the remaining lines in order, with the amounts as doubles.
                Assert.Equal(new object[] { "10/03/2567", "ค่ารถรับจ้าง", 1500.0, "11/03/2567", "ค่าที่พัก", 2400.0 },
                    rows.Rows.Cast<DataRow>().SelectMany(r => new[] { r["date_bill"], r["detail_bill"], r["money_bill"] }).ToArray());
                // The position printed is the one stored on the trip row.
                Assert.Equal("นักวิชาการเงิน", rows.Rows[0]["ตำแหน่ง"]);
            });
        }

        [Fact]
        public void CompensationPaymentEvidenceTotalsEachPayee()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedCompensation();
                var f = Ui.Show(new finance_project.frmReport.frmReportCompensation(Seed.Citizen, "", ""));
                Ui.Call(f, "btnShowPnPo_Click");
                // This form's PO list is chosen with the single-click handler, not a double-click.
                ChoosePo(f, "dgPo", "dgPo_CellClick");
                DataTable rows = Report(f);
                Assert.Equal(2, rows.Rows.Count);
                // The expected name has two spaces between first and last name, unlike the three
                // in the travel evidence.
                Assert.Equal("นางสมศรี  มีสุข", rows.Rows[0]["parties_name"]);
                // The unit count comes back as the string "2", while the money comes back as
                // doubles: 2 × 500 = 1000 and 1 × 600 = 600.
                Assert.Equal("2", rows.Rows[0]["จำนวน"]);
                Assert.Equal(1000.0, rows.Rows[0]["รวมเงิน"]);
                Assert.Equal(600.0, rows.Rows[1]["รวมเงิน"]);
                // The approver set through approve_pc is the seeded citizen, whose admin position
                // row gives this text.
                Assert.Equal("หัวหน้างานการเงิน", rows.Rows[0]["approvePosition"]);
                // Opening the PO list and choosing the PO a second time still gives 1000 for the
                // first payee.
                Ui.Call(f, "btnShowPnPo_Click");
                ChoosePo(f, "dgPo", "dgPo_CellClick");
                Assert.Equal(1000.0, Report(f).Rows[0]["รวมเงิน"]);
            });
        }

        [Fact]
        public void OvertimePaymentEvidenceMarksWorkedDaysPerPayee()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedCompensation();
                var f = Ui.Show(new finance_project.frmReport.frmReportCompenDoc(Seed.Citizen, "", ""));
                Ui.Call(f, "btnShowPnPo_Click");
                ChoosePo(f, "dgPo", "dgPo_CellClick");
                DataTable rows = Report(f);
                Assert.Equal(2, rows.Rows.Count);
                // daynamal counts the first payee's two type '1' dates, and dayholi the second
                // payee's one type '2' date.
                Assert.Equal(2.0, rows.Rows[0]["daynamal"]);
                Assert.Equal(1.0, rows.Rows[1]["dayholi"]);
                Assert.Equal(1000.0, rows.Rows[0]["totoalmoney"]);
                // monthpay '03' is printed as the tb_month name for that id.
                Assert.Equal(Db.Scalar("SELECT month_fname FROM tb_month WHERE id = '03'"), rows.Rows[0]["monthpay"]);
                // yearpay '67' is printed as '2567', the yr_detail that Seed gives year '67'.
                Assert.Equal("2567", rows.Rows[0]["yearpay"]);
                // The first payee's two dates show as '/' in d1 and d2, with '-' in d3 and nothing
                // in d4; the second payee's date marks d3.
                Assert.Equal(new[] { "/", "/", "-", "" }, new[] { rows.Rows[0]["d1"], rows.Rows[0]["d2"], rows.Rows[0]["d3"], rows.Rows[0]["d4"] });
                Assert.Equal("/", rows.Rows[1]["d3"]);
            });
        }

        [Fact]
        public void AttendanceSheetListsWorkedDatesInOrderWithTheirHours()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedCompensation();
                var f = Ui.Show(new finance_project.frmReport.frmReportCompensationdetail(Seed.Citizen, "", ""));
                Ui.Call(f, "btnShowPnPo_Click");
                ChoosePo(f, "dgPo", "dgPo_CellDoubleClick");
                DataTable rows = Report(f);
                // One row for each of the three tb_date_work rows, ordered by date across both
                // payees.
                Assert.Equal(3, rows.Rows.Count);
                Assert.Equal(new[] { "11", "12", "16" }, new[] { rows.Rows[0]["day"], rows.Rows[1]["day"], rows.Rows[2]["day"] });
                Assert.Equal(Db.Scalar("SELECT month_fname FROM tb_month WHERE id = '03'"), rows.Rows[0]["month"]);
                // The start time follows type_date: the type '1' days give '16.30' and the type
                // '2' day gives '08.30'.
                Assert.Equal("16.30", rows.Rows[0]["timestart"]);
                Assert.Equal("08.30", rows.Rows[2]["timestart"]);
                // The third row belongs to the second payee, whose name is printed with two
                // spaces.
                Assert.Equal("นายสมปอง  รักดี", rows.Rows[2]["name"]);
            });
        }

        [Fact]
        public void CompensationClaimMemoPrintsTheSearchedPo()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedCompensation();
                var f = Ui.Show(new finance_project.frmReport.frmReportCompensationPo("", "กกง05", ""));
                Ui.Type(f, "txtPoIdDept", "1/2567");
                Ui.Call(f, "btnSearch_Click");
                DataTable rows = Report(f);
                Assert.Equal(1, rows.Rows.Count);
                // The memo takes money_po and paid_to from the PO and its compensation_po row.
                Assert.Equal(3000.0, rows.Rows[0]["money_po"]);
                Assert.Equal("เจ้าหน้าที่การเงิน", rows.Rows[0]["paid_to"]);
                // The start date is stored day first and printed as day, month name and year.
                Assert.Equal("11 มีนาคม 2567", rows.Rows[0]["date_start"]);
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["approveName"]);
            });
        }

        [Fact]
        public void NewPoTakesTheNextNumberOfItsActivityAndYear()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                // Counters are kept per activity and year, so the '66' row must stay untouched
                // while the '67' row moves.
                Db.Exec("INSERT INTO tb_po_id_dept (ref_activity_id, ref_yr, value1, value_display) VALUES ('กกง05', '66', 9, '9/2566')");
                Db.Exec("INSERT INTO tb_po_id_dept (ref_activity_id, ref_yr, value1, value_display) VALUES ('กกง05', '67', 4, '4/2567')");
                frm_journey_affair j = OpenJourney();
                FillTrip(j, "1680");
                Ui.Call(j, "btnSave_Click");
                frmcompensation c = OpenCompensation();
                FillCompensation(c, "2400");
                Ui.Call(c, "btnSave_Click");
                // From value1 4, the travel PO gets 5/2567 and the compensation PO saved after it
                // 6/2567.
                Assert.Equal(new[] { "5/2567", "6/2567" }, new[] {
                    (string)Db.Scalar("SELECT po_id_dept FROM po_main WHERE type_po_id = '03' AND project_id = @p", "@p", Seed.ProjectId),
                    (string)Db.Scalar("SELECT po_id_dept FROM po_main WHERE type_po_id = '02' AND project_id = @p", "@p", Seed.ProjectId) });
                // Each saved PO moved the '67' counter by one, from 4 to 6, and the '66' row stays
                // at 9.
                Assert.Equal(6, Convert.ToInt32(Db.Scalar("SELECT value1 FROM tb_po_id_dept WHERE ref_activity_id = 'กกง05' AND ref_yr = '67'")));
                Assert.Equal(9, Convert.ToInt32(Db.Scalar("SELECT value1 FROM tb_po_id_dept WHERE ref_activity_id = 'กกง05' AND ref_yr = '66'")));
            });
        }

        [Fact]
        public void ExpiredActivityLocksTheTravelAndCompensationPoEntry()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                // Calling Project again replaces the expiry with yesterday and leaves the rest of
                // the seed as it was.
                Seed.Project(DateTime.Today.AddDays(-1));
                foreach (Form f in new Form[] { OpenJourney(), OpenCompensation() })
                {
                    // Both entry forms show pnExpire and disable both group boxes and the PO
                    // number box.
                    Assert.True(Ui.Get<Panel>(f, "pnExpire").Visible);
                    Assert.False(Ui.Get<Control>(f, "g2").Enabled);
                    Assert.False(Ui.Get<Control>(f, "g3").Enabled);
                    Assert.False(Ui.Get<Control>(f, "txt_po_id").Enabled);
                }
                // An expiry of today still counts as open, so g2 is enabled again.
                Seed.Project(DateTime.Today);
                Assert.True(Ui.Get<Control>(OpenJourney(), "g2").Enabled);
            });
        }

        [Fact]
        public void TravelPoRefusesMissingFieldsMismatchedTotalsAndOverBudget()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                frm_journey_affair f = OpenJourney();
                FillTrip(f, "1680");
                // An empty object field gives the fill-all message, the first of the three.
                Ui.Type(f, "txtPoObject", "");
                Ui.Call(f, "btnSave_Click");
                Ui.Type(f, "txtPoObject", "ไปประชุม");
                // 1700 differs from 480 + 1200 = 1680, which gives the totals message.
                Ui.Type(f, "txtMoneyPo", "1700");
                Ui.Call(f, "btnSave_Click");
                // With the budget line cut to 1000, the matching 1680 is over budget, and the
                // message states the 1000 left.
                Db.Exec("UPDATE project_detail_expenditure SET money_expenditure = 1000 WHERE project_activities_id = @a", "@a", Seed.ActivityId);
                Ui.Type(f, "txtMoneyPo", "1680");
                Ui.Call(f, "btnSave_Click");
                // Exactly three messages and no po_main row: each of the three saves was refused.
                Assert.Equal(3, Ui.Messages.Count);
                Assert.Equal("กรุณากรอกข้อมูลให้ครบ", Ui.Messages[0]);
                Assert.Equal("กรุณาตรวจสอบยอดเงิน", Ui.Messages[1]);
                Assert.StartsWith("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน  ยอดคงเหลือคือ 1000", Ui.Messages[2]);
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM po_main WHERE project_id = @p", "@p", Seed.ProjectId)));
            });
        }

        [Fact]
        public void PoUnderFinanceReviewCannotBeEditedOrDeleted()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedPo("1/2567", "03", 1680);
                SeedTrip("1/2567");
                // Status '4' is the state in which both edit and delete are refused.
                Db.Exec("UPDATE po_main SET status_work_id = '4' WHERE project_id = @p", "@p", Seed.ProjectId);
                frm_journey_affair f = OpenJourney();
                Ui.Type(f, "txt_po_id", "1/2567");
                Ui.Type(f, "txtMoneyRent", "1500");
                Ui.Type(f, "txtMoneyPo", "1980");
                Ui.Call(f, "btnEdit_Click");
                Ui.Call(f, "btnDel_Click");
                // Edit and delete each refuse with their own message, and money_po keeps its 1680.
                Assert.Equal(new[] { "ไม่สามารถแก้ไขชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของงานคลัง", "ไม่สามารถลบชุดเบิกได้ เนื่องจากอยู่ในระหว่างการตรวจสอบของการเงิน" }, Ui.Messages.ToArray());
                Assert.Equal(1680.0, Convert.ToDouble(Db.Scalar("SELECT money_po FROM po_main WHERE project_id = @p", "@p", Seed.ProjectId)));
            });
        }

        [Fact]
        public void TravellerCostsRefuseOverspendWrongDayCountRepeatsAndBookedDates()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedPo("1/2567", "03", 1680);
                // A worked date under another PO number, of type '02', sits on one of the days
                // picked next, so picking it gives the clash message.
                Db.Exec("INSERT INTO tb_date_work (po_id_dept, ref_project_id, type_po_id, sub_parties_id, date_work, type_date) VALUES ('9/2567', @p, '02', @s, CONVERT(datetime, '13/3/2024', 103), '1')", "@p", Seed.ProjectId, "@s", Traveller);
                frm_governmentNew f = Ui.Show(new frm_governmentNew(User, "กกง", "", "", Seed.Citizen, ""));
                Ui.Call(f, "btnPanel_po_jorney_Click");
                ChoosePo(f, "dgJorney_po", "dgJorney_po_CellDoubleClick");
                Pick(Traveller);
                Ui.Call(f, "btnPanel_parties_jorney_Click");
                Ui.Type(f, "txtPosition", "พยาบาล");
                Ui.Type(f, "txtDate_jorney", "2");
                // The booked day is picked first and then a free day, so the add that follows
                // gives the fill-all message against txtDate_jorney '2'.
                PickDates(f, "monthCalendar1", new DateTime(2024, 3, 13), new DateTime(2024, 3, 11));
                Assert.Contains("มีข้อมูลในการปฎิบัติงานนอกเวลาราชการ หรือ เดินทางไปราชการ", Ui.Messages[0]);
                Ui.Type(f, "txtAllovance", "480");
                Ui.Type(f, "txtRent_lodging", "1200");
                Ui.Call(f, "btnAdd_jorney_Click");
                Assert.Equal("กรุณากรอกข้อมูลให้ครบ", Ui.Messages[1]);
                // Picking a second free day makes two days, but lodging 1300 brings the total to
                // 480 + 1300 = 1780, over the PO's 1680.
                PickDates(f, "monthCalendar1", new DateTime(2024, 3, 12));
                Ui.Type(f, "txtRent_lodging", "1300");
                Ui.Call(f, "btnAdd_jorney_Click");
                Assert.Equal("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", Ui.Messages[2]);
                // At 1200 the total is 1680 and the add succeeds, which gives the traveller three
                // tb_date_work rows counting the booked one.
                Ui.Type(f, "txtRent_lodging", "1200");
                Ui.Call(f, "btnAdd_jorney_Click");
                // Adding the same traveller again, even on a free day, is refused as a repeat on
                // this PO.
                Pick(Traveller);
                Ui.Call(f, "btnPanel_parties_jorney_Click");
                Ui.Type(f, "txtPosition", "พยาบาล");
                Ui.Type(f, "txtDate_jorney", "1");
                PickDates(f, "monthCalendar1", new DateTime(2024, 3, 14));
                Ui.Call(f, "btnAdd_jorney_Click");
                Assert.Equal("รหัสผู้รับเงินย่อย ถูกบันทึกในชุดเบิกนี้แล้ว ไม่สามารถบันทึกซ้ำกันได้", Ui.Messages[Ui.Messages.Count - 1]);
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM jorney_crown WHERE ref_project_id = @p", "@p", Seed.ProjectId)));
                Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_date_work WHERE sub_parties_id = @s", "@s", Traveller)));

                // With the list searched for the next traveller's name, the whole PO still counts.
                Row("tb_sub_partiesNew", "citizen_id = '" + Payee2 + "'", "INSERT INTO tb_sub_partiesNew (citizen_id, prefix_name, fnamethai, lnamethai, status_approve) VALUES ('" + Payee2 + "', 'นาย', 'สมปอง', 'รักดี', '1')");
                Ui.Type(f, "txt_po_id", "สมปอง");
                Pick(Payee2);
                Ui.Call(f, "btnPanel_parties_jorney_Click");
                // 240 on top of the 1680 already saved exceeds the PO's 1680, so the second
                // traveller is refused.
                Ui.Type(f, "txtAllovance", "240");
                Ui.Type(f, "txtRent_lodging", "");
                Ui.Call(f, "btnAdd_jorney_Click");
                Assert.Equal("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", Ui.Messages[Ui.Messages.Count - 1]);
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM jorney_crown WHERE ref_project_id = @p", "@p", Seed.ProjectId)));
            });
        }

        [Fact]
        public void CompensationRowsRefuseWrongDayTypeTravelDatesAndOverspend()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                // A PO of 1000 caps the compensation total tried below.
                SeedPo("1/2567", "02", 1000);
                // A travel-type date with no type_date on a day picked later makes that pick raise
                // the clash message.
                Db.Exec("INSERT INTO tb_date_work (po_id_dept, ref_project_id, type_po_id, sub_parties_id, date_work) VALUES ('8/2567', @p, '03', @s, CONVERT(datetime, '13/3/2024', 103))", "@p", Seed.ProjectId, "@s", Traveller);
                frm_payOT f = Ui.Show(new frm_payOT(User, "กกง", "", "", Seed.Citizen, ""));
                Ui.Call(f, "btnPanel_compen_po_Click");
                ChoosePo(f, "dgPo_compen", "dgPo_compen_CellDoubleClick_1");
                Pick(Traveller);
                Ui.Call(f, "btnPanel_parties1_Click");
                Ui.Type(f, "txtCompen_hour", "2");
                Ui.Type(f, "txtMoney_per_hour", "600");
                // A holiday day is picked, then the type switched to normal and three days picked,
                // so the days no longer fit the chosen entry.
                Ui.Call(f, "rdoholliday_Click");
                PickDates(f, "monthCalendar1", new DateTime(2024, 3, 11));
                Ui.Call(f, "radioButton1_Click");
                PickDates(f, "monthCalendar1", new DateTime(2024, 3, 13), new DateTime(2024, 3, 11), new DateTime(2024, 3, 12));
                Ui.Call(f, "btnAdd_compen_Click");
                // The three messages come in order: mismatched days, the date clash, then the
                // overspend of 2 × 600 = 1200 against 1000; Substring drops any text before the
                // clash wording.
                Assert.Equal(new[] { "วันที่เลือกไม่ตรงกับที่ระบุไว้", "มีข้อมูลในการปฏิบัติงานนอกเวลาราชการ หรือ เดินทางไปราชการ", "จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก" },
                    new[] { Ui.Messages[0], Ui.Messages[1].Substring(Ui.Messages[1].IndexOf("มีข้อมูล")), Ui.Messages[2] });
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM compensation WHERE ref_project_id = @p", "@p", Seed.ProjectId)));
                // At 500 the total is 2 × 500 = 1000, equal to the PO, and the row is saved.
                Ui.Type(f, "txtMoney_per_hour", "500");
                Ui.Call(f, "btnAdd_compen_Click");
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM compensation WHERE ref_project_id = @p", "@p", Seed.ProjectId)));
            });
        }

        [Fact]
        public void TravelPoHandsItsPoToTheCostFormAndThePrints()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedPo("1/2567", "03", 1680);
                SeedTrip("1/2567");
                SeedTravellers("1/2567");
                frm_journey_affair f = OpenJourney();
                // Clicking the PO row first is what the print and hand-off buttons act on.
                ClickRow(f, "dgMain", "dgMain_CellClick", 0);
                Ui.Call(f, "btnPrint_Click");
                Assert.Equal(1680.0, Report(Opened<finance_project.frmReport.frmReportJourneyAffair>()).Rows[0]["จำนวนเงินที่เบิก"]);
                // button1_Click opens the traveller-cost form already holding this PO.
                Ui.Call(f, "button1_Click");
                frm_governmentNew costs = Opened<frm_governmentNew>();
                Assert.Equal("1/2567", Ui.Get<Label>(costs, "lblPoIdDept").Text);
                // The cost form's total is 1680 + 540 = 2220, the two seeded travellers.
                Assert.Equal("2,220.00", Ui.Get<Label>(costs, "lbltotal_money_journey").Text);
                // From the cost form, btnPrint_Click, button1_Click and button2_Click each open a
                // print for the same PO.
                Ui.Call(costs, "btnPrint_Click");
                Assert.Equal(2, Report(Opened<finance_project.frmReport.frmReportDetailJourney>()).Rows.Count);
                Ui.Call(costs, "button1_Click");
                Assert.Equal("1/2567", Report(Opened<frmPoJourneyCrowDoc>()).Rows[0]["รหัสชุดเบิก"]);
                Ui.Call(costs, "button2_Click");
                Assert.Equal("1,680.00", Ui.Get<Label>(Opened<frmPrintBookJourney>(), "lblMoneyPo").Text);
            });
        }

        [Fact]
        public void CompensationPoHandsItsPoToTheDetailFormAndThePrints()
        {
            Ui.Run(() =>
            {
                SeedTravel();
                SeedCompensation();
                frmcompensation f = OpenCompensation();
                ClickRow(f, "dgMain", "dgMain_CellClick", 0);
                Ui.Call(f, "btnPrint_Click");
                Assert.Equal(3000.0, Report(Opened<finance_project.frmReport.frmReportCompensationPo>()).Rows[0]["money_po"]);
                // button1_Click opens the per-person form already holding this PO.
                Ui.Call(f, "button1_Click");
                frm_payOT detail = Opened<frm_payOT>();
                Assert.Equal("1/2567", Ui.Get<Label>(detail, "lblPoIdDept").Text);
                // The per-person form's total is 1000 + 600 = 1600, the two seeded payees.
                Assert.Equal("1,600.00", Ui.Get<Label>(detail, "lbltotal_money_compen").Text);
                // From the per-person form, btnPrint_Click, btnCompenDoc_Click and
                // btnCompenDetail_Click each open a report for this PO.
                Ui.Call(detail, "btnPrint_Click");
                Assert.Equal(2, Report(Opened<finance_project.frmReport.frmReportCompensation>()).Rows.Count);
                Ui.Call(detail, "btnCompenDoc_Click");
                Assert.Equal(2, Report(Opened<finance_project.frmReport.frmReportCompenDoc>()).Rows.Count);
                Ui.Call(detail, "btnCompenDetail_Click");
                Assert.Equal(3, Report(Opened<finance_project.frmReport.frmReportCompensationdetail>()).Rows.Count);
            });
        }
    }
}
