/*
 * Tests the summary report forms and the loan debtors check. Each test seeds rows through Db,
 * opens a form with Ui, sets its year and budget pickers and calls its button handlers by name. It
 * then reads the grid cells and, for exports, the first worksheet of the last Excel application
 * created. Budget() resets the tables these reports read and lays down a known budget of 100,000
 * over groups 300, 200 and 400, so every asserted total is plain arithmetic on it; Po, Cut, Item
 * and OtherProjectOf add the spending or extra projects a test needs. Tests that export run inside
 * Restoring so the thread culture is put back.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace finance_project.Tests
{
    /// <summary>
    /// The summary reports (§4.14) and the loan debtors check (§4.16): the totals each one computes
    /// from the test's own rows reach its grid and, where it exports, the Excel stand-in.
    /// </summary>
    public class SummaryReportTests
    {
        /// <summary>
        /// The third character of a project id becomes its budget letter in OtherProjectOf and Po,
        /// so this project falls under budget B while the seeded project is under A.
        /// </summary>
        const string OtherProject = "67B01010กกง05";
        const string OtherActivity = "67B01010กกง05-1";
        /// <summary>
        /// Same shape as the seeded project's id with budget letter A, so only the missing grant,
        /// not the year or budget type, keeps it out of the user's reports.
        /// </summary>
        const string StrangerProject = "67A01010กกง01";
        const string StrangerActivity = "67A01010กกง01-1";

        // The seeded project (year 67, budget A, plan 0, product 10, main work 10) with the
        // reference rows the reports join to, and its budget by expense group: 300 (item 310)
        // 50,000, 200 (item 210) 30,000, 400 20,000. The ten expense columns of the detailed
        // summaries are 110-130, 210-250, 310 and 320. No POs yet.
        static void Budget()
        {
            // The seeded project expires thirty days from today, so it is still open whenever the
            // tests run.
            Seed.Project(DateTime.Today.AddDays(30));
            // Every table a report joins or sums is emptied first, so totals from an earlier test
            // cannot leak into this one's assertions.
            foreach (string t in new[] { "po_main", "po_cutter2", "po_detail", "po_parties", "ref_plan", "ref_product", "ref_main_work", "ref_group_expenditure", "ref_expenditure", "project_group_expenditure", "project_detail_expenditure", "tb_borrow", "tb_borrowconfirm", "tb_borrow_return" })
            {
                Db.Exec("DELETE FROM " + t);
            }
            // Only the seeded project and its grant and activity survive; rows left by
            // OtherProjectOf in another test are removed here.
            Db.Exec("DELETE FROM tb_account_project WHERE project_id <> @p", "@p", Seed.ProjectId);
            Db.Exec("DELETE FROM project_main WHERE project_id <> @p", "@p", Seed.ProjectId);
            Db.Exec("DELETE FROM tb_project_activities WHERE ref_project_id <> @p", "@p", Seed.ProjectId);
            // Budget type B is added only when missing, because this reference table is not
            // emptied above and a second insert would duplicate it; OtherProjectOf relies on B
            // existing.
            if (Db.Scalar("SELECT COUNT(*) FROM ref_budget WHERE budget_id = 'B'").ToString() == "0")
            {
                Db.Exec("INSERT INTO ref_budget (budget_id, budget_sname, budget_fname) VALUES ('B', 'เงินรายได้', 'งบประมาณเงินรายได้')");
            }
            Db.Exec("INSERT INTO ref_plan (plan_id, plan_name, yr_id) VALUES ('0', 'แผนงานพื้นฐาน', '67')");
            Db.Exec("INSERT INTO ref_product (product_id, product_name, ref_plan_id, yr_id) VALUES ('10', 'ผลผลิตทดสอบ', '0', '67')");
            Db.Exec("INSERT INTO ref_main_work (mwork_id, mwork_name, productID, yr_id) VALUES ('10', 'งานหลักทดสอบ', '10', '67')");
            // Pairs of id and name, hence the step of two in the loop below; group 300's name is
            // the label the summary tests look rows up by.
            string[] groups = { "100", "งบบุคลากร", "200", "งบดำเนินงาน", "300", "งบลงทุน", "400", "งบอุดหนุน", "500", "งบรายจ่ายอื่น" };
            for (int i = 0; i < groups.Length; i += 2)
            {
                Db.Exec("INSERT INTO ref_group_expenditure (id_group_expenditure, name_group_expenditure) VALUES (@i, @n)", "@i", groups[i], "@n", groups[i + 1]);
            }
            foreach (string e in new[] { "110", "120", "130", "210", "220", "230", "240", "250", "310", "320", "330", "410", "510" })
            {
                // Each expense item's group is its first digit followed by "00", so 210 goes to
                // 200 and 310 to 300.
                Db.Exec("INSERT INTO ref_expenditure (expenditure_id, expenditure_name, group_expenditrue_id) VALUES (@e, @n, @g)", "@e", e, "@n", "รายจ่าย" + e, "@g", e.Substring(0, 1) + "00");
            }
            for (int m = 1; m <= 12; m++)
            {
                // Month ids are two-digit strings "01" to "12" and are inserted only where
                // missing, since this table is not emptied either.
                Db.Exec("INSERT INTO tb_month (id, month_fname) SELECT @i, @n WHERE NOT EXISTS (SELECT 1 FROM tb_month WHERE id = @i)", "@i", m.ToString("00"), "@n", "เดือน" + m);
            }
            // Together the three allotments give a total budget of 100,000, which is where the
            // 98,500 and 87,500 balances in the tests come from.
            Allot(Seed.ProjectId, Seed.ActivityId, "300", "310", 50000);
            Allot(Seed.ProjectId, Seed.ActivityId, "200", "210", 30000);
            // Group 400 is given no item, so it gets a group budget but no detail row and no
            // expense column of its own.
            Allot(Seed.ProjectId, Seed.ActivityId, "400", null, 20000);
        }

        /// <summary>
        /// Records the money at group level and, when an item is named, the same amount again at
        /// item level, so the two levels agree for every seeded budget.
        /// </summary>
        static void Allot(string project, string activity, string group, string item, decimal money)
        {
            Db.Exec("INSERT INTO project_group_expenditure (ref_project_id, project_activities_id, ref_group_expenditure_id, money) VALUES (@p, @a, @g, @m)", "@p", project, "@a", activity, "@g", group, "@m", money);
            if (item != null)
            {
                Db.Exec("INSERT INTO project_detail_expenditure (ref_project_id, project_activities_id, ref_group_expenditure, expenditure_id, money_expenditure) VALUES (@p, @a, @g, @e, @m)", "@p", project, "@a", activity, "@g", group, "@e", item, "@m", money);
            }
        }

        // A second project with one activity, open to citizen (with its group-300 budget).
        static void OtherProjectOf(string project, string activity, string citizen, decimal money)
        {
            // The budget id is taken from the project id's third character, and plan, product and
            // main work are fixed at '01', unlike the seeded project's codes.
            Db.Exec("INSERT INTO project_main (project_id, project_name, yr_id, budget_id, plan_id, product_id, mwork_id, activity_id, dapartment_id, money, date_expire) VALUES (@p, @n, '67', @b, '01', '01', '01', 'กกง05', 'กกง', @m, @d)",
                "@p", project, "@n", "โครงการ " + project, "@b", project.Substring(2, 1), "@m", money, "@d", DateTime.Today.AddDays(30));
            Db.Exec("INSERT INTO tb_project_activities (project_activities_id, ref_project_id, project_activities_name, money_activities, date_expire) VALUES (@a, @p, 'กิจกรรมอื่น', @m, @d)", "@a", activity, "@p", project, "@m", money, "@d", DateTime.Today.AddDays(30));
            // This grant row, with account type '2' and both status flags '1', is what lets the
            // given citizen see the project; the stranger test gives it to another citizen
            // instead.
            Db.Exec("INSERT INTO tb_account_project (citizen_id, project_id, project_activities_id, account_type, status_show, status_use) VALUES (@c, @p, @a, '2', '1', '1')", "@c", citizen, "@p", project, "@a", activity);
            // The whole project budget goes to group 300 item 310, so the approved amount shown
            // for this project equals money, for example 8,000.
            Allot(project, activity, "300", "310", money);
        }

        // A PO of the user; statusWork '9' is paid by finance, which numbers it (po_mid) as well.
        static void Po(string poId, string project, string activity, string expen, decimal money, string statusWork, string date)
        {
            // Only status '9' sets po_mid and marks the PO paid ('1'); every other status leaves
            // po_mid null and paid '0', which is how the finance views tell the two apart. The
            // owner is always the seeded user, and the date is a day/month/Buddhist-year string.
            Db.Exec("INSERT INTO po_main (project_id, budget_id, po_id_dept, po_mid, po_object, po_date, dept_id, expenditure_id, status_work_id, status_paid_id, own_po, money_po, project_activities_id, own_sub_dept, own_dept) VALUES (@p, @b, @id, @mid, @o, @d, 'กกง05', @e, @s, @paid, @c, @m, @a, 'กกง05', 'กกง')",
                "@p", project, "@b", project.Substring(2, 1), "@id", poId, "@mid", statusWork == "9" ? poId : null, "@o", "ชุดเบิก " + poId, "@d", date, "@e", expen, "@s", statusWork, "@paid", statusWork == "9" ? "1" : "0", "@c", Seed.Citizen, "@m", money, "@a", activity);
        }

        /// <summary>
        /// A cut is a recorded disbursement against a project's expense item. Its group is derived
        /// from the item's first digit, as in Budget, so a cut on 310 counts toward group 300.
        /// </summary>
        static void Cut(string project, string expen, decimal money, string date)
        {
            Db.Exec("INSERT INTO po_cutter2 (ref_project_id, ref_id_group_expenditure, ref_expenditure, date_cutter, money) VALUES (@p, @g, @e, @d, @m)", "@p", project, "@g", expen.Substring(0, 1) + "00", "@e", expen, "@d", date, "@m", money);
        }

        static void Item(string poId, string project, string gpsc, string name, double unit, decimal price)
        {
            // The line total is price times unit, for example 10 units at 120 gives 1,200. The
            // budget id is always 'A' and the unit id always '1', whatever the project.
            Db.Exec("INSERT INTO po_detail (po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1, unit, price_per_unit, total_unit, ref_unit_id) VALUES (@id, @p, 'A', @g, @n, @u, @pr, @t, '1')",
                "@id", poId, "@p", project, "@g", gpsc, "@n", name, "@u", unit, "@pr", price, "@t", price * (decimal)unit);
        }

        // The year and budget type the user picks in the form's YearControl / BudgetControl.
        static void Choose(Form form, string year, string budget)
        {
            // The display text is "25" in front of the two-digit year, so "67" shows as "2567".
            Ui.Get<YearControl>(form, "cboYear").SetYearValue(year, "25" + year);
            // A null budget leaves the budget picker untouched, for forms that filter by year
            // alone. Any letter other than A gets the second display name.
            if (budget != null) { Ui.Get<BudgetControl>(form, "cboBudget").SetBudgetType(budget, budget == "A" ? "งบแผ่นดิน" : "เงินรายได้"); }
        }

        // The first grid row whose label (column 0) starts with label, trimmed.
        static DataGridViewRow Row(DataGridView grid, string label)
        {
            // The first match wins, so a short label such as "310" must come before any other row
            // that starts with the same text.
            foreach (DataGridViewRow r in grid.Rows)
            {
                // A null cell converts to an empty string, so blank label cells never match a
                // non-empty label.
                if (Convert.ToString(r.Cells[0].Value).Trim().StartsWith(label)) { return r; }
            }
            return null;
        }

        static string Text(DataGridView grid, string label, string column)
        {
            DataGridViewRow r = Row(grid, label);
            // Fails with the missing label named, instead of a null reference on the next line.
            Assert.True(r != null, "no row " + label);
            return Convert.ToString(r.Cells[column].Value);
        }

        static bool Has(DataGridView grid, string text)
        {
            foreach (DataGridViewRow r in grid.Rows)
            {
                // Unlike Row this is a substring test on the untrimmed label, so a project id
                // inside a longer label still counts.
                if (Convert.ToString(r.Cells[0].Value).Contains(text)) { return true; }
            }
            return false;
        }

        // The sheet row whose column A starts with label (trimmed), read back from the stand-in.
        static object Cell(string label, string column)
        {
            // Reads from whatever Excel application the form created last, so this must be called
            // after the export handler and before any other export.
            Excel.Worksheet sheet = Excel.Application.LastCreated.Workbooks[1].Worksheets[1];
            // Only rows 1 to 199 are scanned. A label past that range, or not found at all, yields
            // null, and an assertion on it then fails.
            for (int r = 1; r < 200; r++)
            {
                if (Convert.ToString(sheet.get_Range("A" + r).Value2).Trim().StartsWith(label)) { return sheet.get_Range(column + r).Value2; }
            }
            return null;
        }

        // Report forms switch the UI thread to en-US before an export and never switch back.
        static void Restoring(Action body)
        {
            // The culture is captured before the body runs so the finally block can restore it
            // even when an assertion throws.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try { body(); } finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void BudgetSpendingSummaryShowsCutsByExpenseGroupAndExportsThem()
        {
            Ui.Run(() => Restoring(() =>
            {
                // The three cuts asserted below are made on the same grid after one button press,
                // so the grid is read only after btnOK_Click returns.
                Budget();
                Cut(Seed.ProjectId, "310", 12500m, "15/03/2567");
                var form = Ui.Show(new frm_result_money("กกง", "กกง05", Seed.Citizen));
                Ui.Get<ComboBox>(form, "cboYR").SelectedValue = "67";
                Ui.Get<BudgetControl>(form, "cbo_budget").SetBudgetType("A", "งบแผ่นดิน");
                Ui.Get<RadioButton>(form, "radAll").Checked = true;
                Ui.Call(form, "btnOK_Click");
                DataGridView grid = Ui.Get<DataGridView>(form, "dg_result");
                // Group 300 received 50,000, and the single cut of 12,500 on its item 310 is the
                // only spending.
                Assert.Equal("50,000.00", Text(grid, "งบลงทุน", "งบประมาณที่ได้รับ"));
                Assert.Equal("12,500.00", Text(grid, "งบลงทุน", "เบิกจ่ายแล้ว"));
                // The item row's balance is 50,000 minus 12,500.
                Assert.Equal("37,500.00", Text(grid, "- รายจ่าย310", "ยอดคงเหลือ"));
                Assert.Equal("12,500.00", Text(grid, "รวมทั้งสิ้น", "เบิกจ่ายแล้ว"));
                // The export handler runs after the grid is filled, so the sheet carries the same
                // figures.
                Ui.Call(form, "button1_Click");
                Assert.Equal("12,500.00", Cell("งบลงทุน", "C"));
                // The grand-total balance is the full 100,000 budget minus the 12,500 cut.
                Assert.Equal("87,500.00", Cell("รวมทั้งสิ้น", "E"));
            }));
        }

        [Fact]
        public void SpendingDetailForDepartmentListsEveryPoUnderItsExpenseColumn()
        {
            Ui.Run(() => Restoring(() =>
            {
                Budget();
                // PO 1 has status '1' and is not paid, while PO 2 has status '9' and is paid. Both
                // are on the seeded activity, under items 310 and 210.
                Po("1/2567", Seed.ProjectId, Seed.ActivityId, "310", 1200m, "1", "01/02/2567");
                Po("2/2567", Seed.ProjectId, Seed.ActivityId, "210", 300m, "9", "02/02/2567");
                var form = Ui.Show(new frmResultPaidDept_1("กกง", "กกง05", Seed.Citizen));
                Choose(form, "67", "A");
                Ui.Call(form, "btn_ok_Click");
                DataGridView grid = Ui.Get<DataGridView>(form, "dg_result");
                // Each PO lands in the column named after its own expense item, and the unpaid PO
                // is listed as well.
                Assert.Equal("1,200.00", Text(grid, "1/2567", "รายจ่าย310"));
                Assert.Equal("300.00", Text(grid, "2/2567", "รายจ่าย210"));
                // The activity total counts both POs, 1,200 plus 300, so the department view does
                // not filter on payment.
                Assert.Equal("1,500.00", Text(grid, "รวมเบิกจ่ายในกิจกรรม", "รวม"));
                Ui.Call(form, "btn_ToExcel_Click");
                // Column P of the export holds the same activity total.
                Assert.Equal("1,500.00", Cell("รวมเบิกจ่ายในกิจกรรม", "P"));
            }));
        }

        [Fact]
        public void SpendingDetailForFinanceCountsOnlyPaidPos()
        {
            Ui.Run(() => Restoring(() =>
            {
                Budget();
                Po("1/2567", Seed.ProjectId, Seed.ActivityId, "310", 1200m, "1", "01/02/2567");
                Po("2/2567", Seed.ProjectId, Seed.ActivityId, "210", 300m, "9", "02/02/2567");
                var form = Ui.Show(new frm_result_money_paid("กกง", "กกง05", Seed.Citizen));
                Choose(form, "67", "A");
                Ui.Call(form, "btn_ok_Click");
                DataGridView grid = Ui.Get<DataGridView>(form, "dgMain");
                // The unpaid status '1' PO has no row at all in the finance view.
                Assert.Null(Row(grid, "1/2567"));
                Assert.Equal("300.00", Text(grid, "2/2567", "รายจ่าย210"));
                Ui.Call(form, "btn_ToExcel_Click");
                // In the exported sheet, the paid PO's 210 amount sits in column G.
                Assert.Equal("300.00", Cell("2/2567", "G"));
            }));
        }

        [Fact]
        public void SpendingForOneActivityGroupsItsPosAndExportsTheBalance()
        {
            Ui.Run(() => Restoring(() =>
            {
                Budget();
                Po("1/2567", Seed.ProjectId, Seed.ActivityId, "310", 1200m, "1", "01/02/2567");
                Po("2/2567", Seed.ProjectId, Seed.ActivityId, "210", 300m, "9", "02/02/2567");
                var form = Ui.Show(new frmReportProjectOne(Seed.Citizen));
                // This form is filtered by year only, so the budget picker is left alone.
                Choose(form, "67", null);
                Ui.Call(form, "btnOK_Click");
                DataGridView projects = Ui.Get<DataGridView>(form, "dgProject");
                // The user is granted only the seeded project, so exactly one project row appears.
                Assert.Equal(1, projects.Rows.Count);
                // Cell (1, 0) is made current before the click handler is called with the same
                // coordinates, matching what a real click leaves behind.
                projects.CurrentCell = projects.Rows[0].Cells[1];
                Ui.Call(form, "dgProject_CellClick", projects, new DataGridViewCellEventArgs(1, 0));
                DataGridView pos = Ui.Get<DataGridView>(form, "dgPo");
                // Item 310 belongs to group 300, so this PO is shown under the group's name rather
                // than the item.
                Assert.Equal("1,200.00", Text(pos, "1/2567", "งบลงทุน"));
                Assert.Equal("1,200.00", Text(pos, "1/2567", "รวม"));
                // The group-300 balance is 50,000 minus the 1,200 PO.
                Assert.Equal("48,800.00", Text(pos, "ยอดคงเหลือ", "งบลงทุน"));
                // The overall balance is 100,000 minus both POs (1,200 + 300), the unpaid one
                // included.
                Assert.Equal("98,500.00", Text(pos, "ยอดคงเหลือ", "รวม"));
                Ui.Call(form, "btnExcel_Click");
                Assert.Equal("1,200.00", Cell("1/2567", "G"));
                // The exported spending total in column G also counts both POs.
                Assert.Equal("1,500.00", Cell("รวมเบิกจ่าย", "G"));
            }));
        }

        [Fact]
        public void MaterialsPurchaseReportListsItemsByCategoryAndExportsThem()
        {
            Ui.Run(() => Restoring(() =>
            {
                Budget();
                // These lookup tables are emptied here and not in Budget, because only this report
                // joins them.
                foreach (string t in new[] { "gpsc_durable", "gpsc_hire", "tb_unit", "tb_parties" }) { Db.Exec("DELETE FROM " + t); }
                // Two categories; the first is shared by two of the current year's items and by
                // the previous year's item below.
                Db.Exec("INSERT INTO gpsc_durable (GPSC, GPSC_detail) VALUES ('44121600', 'วัสดุสำนักงาน'), ('43202000', 'วัสดุคอมพิวเตอร์')");
                Db.Exec("INSERT INTO tb_unit (id_unit, name_unit) VALUES ('1', 'รีม')");
                Db.Exec("INSERT INTO tb_parties (parties_id, parties_name) VALUES ('1', 'ร้านเครื่องเขียน')");
                Db.Exec("INSERT INTO po_parties (po_id_dept, ref_project_id, ref_budget_id, ref_parties_id, project_activities_id) VALUES ('1/2567', @p, 'A', '1', @a)", "@p", Seed.ProjectId, "@a", Seed.ActivityId);
                Item("1/2567", Seed.ProjectId, "44121600", "กระดาษ A4", 10, 120);
                Item("1/2567", Seed.ProjectId, "43202000", "หมึกพิมพ์", 2, 950);
                Item("1/2567", Seed.ProjectId, "44121600", "แฟ้มเอกสาร", 3, 45);
                // This item belongs to a year-66 project, so the year-67 filter must leave it out
                // of the grid.
                Item("1/2566", "66A01010กกง05", "44121600", "กระดาษปีก่อน", 5, 110);
                var form = Ui.Show(new frmRptBuy());
                Choose(form, "67", null);
                // The department is set on the inner combo box inside DeptControl, found by the
                // same name as the control.
                Ui.Get<ComboBox>(Ui.Get<DeptControl>(form, "cboDept"), "cboDept").SelectedValue = "กกง";
                Ui.Call(form, "btnOK_Click");
                DataGridView grid = Ui.Get<DataGridView>(form, "dgMain");
                Assert.NotNull(Row(grid, "วัสดุสำนักงาน"));
                // The shop name comes from the po_parties row tied to PO 1/2567 and the seeded
                // project.
                Assert.Equal("ร้านเครื่องเขียน", Text(grid, "กระดาษ A4", "ร้านค้า"));
                Assert.Equal("120.00", Text(grid, "กระดาษ A4", "ราคาต่อหน่วย"));
                Assert.Equal("950.00", Text(grid, "หมึกพิมพ์", "ราคาต่อหน่วย"));
                Assert.False(Has(grid, "กระดาษปีก่อน"));
                Ui.Call(form, "btnToExcel_Click");
                // The export puts the unit count and the unit name into one cell, as "10" followed
                // by the unit name.
                Assert.Equal("10 รีม", Cell("กระดาษ A4", "C"));
                Assert.Equal("120.00", Cell("กระดาษ A4", "D"));

                // Only item names containing the keyword stay. That removes the ink and the
                // folder, and with them the second category's header.
                Ui.Type(form, "txtKeyword", "กระดาษ");
                Ui.Call(form, "btnOK_Click");
                Assert.NotNull(Row(grid, "กระดาษ A4"));
                Assert.Null(Row(grid, "วัสดุคอมพิวเตอร์"));
                Assert.Null(Row(grid, "หมึกพิมพ์"));
                Assert.Null(Row(grid, "แฟ้มเอกสาร"));
            }));
        }

        [Fact]
        public void ProjectOverviewForDepartmentExportsPaidTotalsToExcel()
        {
            Ui.Run(() => Restoring(() =>
            {
                Budget();
                Po("1/2567", Seed.ProjectId, Seed.ActivityId, "310", 1200m, "1", "01/02/2567");
                Po("2/2567", Seed.ProjectId, Seed.ActivityId, "210", 300m, "9", "02/02/2567");
                var form = Ui.Show(new frmReport.frmRptByProjectDept(Seed.Citizen));
                Choose(form, "67", "A");
                Ui.Call(form, "btnOK_Click");
                DataGridView grid = Ui.Get<DataGridView>(form, "dgMain");
                // Filling the grid must not raise any message box, which the Ui helper records in
                // Messages.
                Assert.Empty(Ui.Messages);
                // The department overview counts both POs as spent, 1,200 plus 300.
                Assert.Equal("1,500.00", Text(grid, "งบประมาณ", "เบิกจ่ายแล้ว"));
                Assert.Equal("98,500.00", Text(grid, "งบประมาณ", "คงเหลือ"));
                // Item 310 has 50,000 minus the 1,200 PO left.
                Assert.Equal("48,800.00", Text(grid, "310", "คงเหลือ"));
                Ui.Call(form, "btnExcel_Click");
                Assert.Equal("1,500.00", Cell("งบประมาณ", "C"));
                Assert.Equal("98,500.00", Cell("งบประมาณ", "D"));
            }));
        }

        [Fact]
        public void ProjectOverviewForFinanceCountsOnlyPaidPos()
        {
            Ui.Run(() => Restoring(() =>
            {
                Budget();
                Po("1/2567", Seed.ProjectId, Seed.ActivityId, "310", 1200m, "1", "01/02/2567");
                // Both POs here are on item 310, so the finance figure for 310 depends only on
                // payment status.
                Po("2/2567", Seed.ProjectId, Seed.ActivityId, "310", 300m, "9", "02/02/2567");
                var form = Ui.Show(new frmReport.frmRptByProjectFinance(Seed.Citizen));
                Choose(form, "67", "A");
                Ui.Call(form, "btnOK_Click");
                DataGridView grid = Ui.Get<DataGridView>(form, "dgMain");
                Assert.Equal("300.00", Text(grid, "งบประมาณ", "เบิกจ่ายแล้ว"));
                // Only the paid 300 is deducted: 50,000 minus 300.
                Assert.Equal("49,700.00", Text(grid, "310", "คงเหลือ"));
                Ui.Call(form, "btnExcel_Click");
                Assert.Equal("300.00", Cell("งบประมาณ", "C"));
            }));
        }

        [Fact]
        public void LoanDebtorsShowWhatIsReturnedAndStillOwed()
        {
            Ui.Run(() =>
            {
                Budget();
                // A loan of 10,000 taken by the seeded user on the seeded project. no1 and no2 are
                // the keys that the confirm and return rows below repeat.
                Db.Exec("INSERT INTO tb_borrow (no1, no2, borrow_id, project_id, project_activities_id, date_borrow, total, status1) VALUES ('B1', '5/2567', @c, @p, @a, '01/03/2567', 10000, '1')", "@c", Seed.Citizen, "@p", Seed.ProjectId, "@a", Seed.ActivityId);
                Db.Exec("INSERT INTO tb_borrowconfirm (no1, no2, date_expire) VALUES ('B1', '5/2567', @d)", "@d", new DateTime(2024, 4, 1));
                // Three returns of different types against the same loan. The returned and
                // outstanding figures asserted below come from these rows together with the PO
                // linked next.
                Db.Exec("INSERT INTO tb_borrow_return (no2, type_return, money_return) VALUES ('5/2567', '1', 500), ('5/2567', '2', 3000), ('5/2567', '3', 1000)");
                Po("3/2567", Seed.ProjectId, Seed.ActivityId, "310", 4000m, "1", "05/03/2567");
                // Setting no2 on the PO ties it to the loan, and the double-click detail lists it.
                Db.Exec("UPDATE po_main SET no2 = '5/2567' WHERE po_id_dept = '3/2567'");
                var form = Ui.Show(new frmCheckBorrow(Seed.Citizen));
                // The loan form uses its own year control with the four-digit display text passed
                // in directly.
                Ui.Get<YearControl>(form, "cboYearBudget").SetYearValue("67", "2567");
                Ui.Call(form, "btnSearch_Click");
                DataGridView grid = Ui.Get<DataGridView>(form, "dgMain");
                // The single loan gives a single row.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("3,500.00", Text(grid, "5/2567", "คืนแล้ว"));
                Assert.Equal("7,500.00", Text(grid, "5/2567", "คงเหลือ"));
                Assert.Equal("นายสมชาย ใจดี", Text(grid, "5/2567", "ผู้ยืม"));
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // The double-click handler is called directly after making the first cell current,
                // and it fills dgPo with the POs tied to that loan.
                Ui.Call(form, "dgMain_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
                DataGridView pos = Ui.Get<DataGridView>(form, "dgPo");
                Assert.Equal("4,000.00", Text(pos, "3/2567", "จำนวนเงิน"));
            });
        }

        [Fact]
        public void ProjectOverviewShowsOnlyProjectsOfTheChosenBudgetType()
        {
            Ui.Run(() =>
            {
                Budget();
                OtherProjectOf(OtherProject, OtherActivity, Seed.Citizen, 8000m);
                var form = Ui.Show(new frmReport.frmRptByProjectDept(Seed.Citizen));
                DataGridView grid = Ui.Get<DataGridView>(form, "dgMain");
                // Budget B is chosen first, so only the year-67 project whose budget letter is B
                // appears.
                Choose(form, "67", "B");
                Ui.Call(form, "btnOK_Click");
                Assert.True(Has(grid, OtherProject));
                Assert.False(Has(grid, Seed.ProjectId));
                // The approved amount is the 8,000 given to OtherProjectOf.
                Assert.Equal("8,000.00", Text(grid, "งบประมาณ", "งบอนุมัติ"));
                // The same form is reused with budget A, and the grid is refilled rather than
                // appended, since the B project is gone afterward.
                Choose(form, "67", "A");
                Ui.Call(form, "btnOK_Click");
                Assert.True(Has(grid, Seed.ProjectId));
                Assert.False(Has(grid, OtherProject));
            });
        }

        [Fact]
        public void ReportsShowOnlyTheProjectsTheUserIsGranted()
        {
            Ui.Run(() =>
            {
                Budget();
                // The stranger project is granted only to another citizen id, so nothing of it
                // should reach the seeded user.
                OtherProjectOf(StrangerProject, StrangerActivity, "1000000000002", 8000m);
                // A paid PO on the stranger project would show as spending if the grant filter
                // were not applied.
                Po("1/2567", StrangerProject, StrangerActivity, "310", 700m, "9", "01/02/2567");
                // The seeded user is the borrower here, but the loan is on the stranger project,
                // so the loan list must still leave it out.
                Db.Exec("INSERT INTO tb_borrow (no1, no2, borrow_id, project_id, project_activities_id, date_borrow, total, status1) VALUES ('B2', '6/2567', @c, @p, @a, '01/03/2567', 2000, '1')", "@c", Seed.Citizen, "@p", StrangerProject, "@a", StrangerActivity);
                Db.Exec("INSERT INTO tb_borrowconfirm (no1, no2, date_expire) VALUES ('B2', '6/2567', @d)", "@d", new DateTime(2024, 4, 1));

                var finance = Ui.Show(new frmReport.frmRptByProjectFinance(Seed.Citizen));
                Choose(finance, "67", "A");
                Ui.Call(finance, "btnOK_Click");
                DataGridView grid = Ui.Get<DataGridView>(finance, "dgMain");
                Assert.False(Has(grid, StrangerProject));
                // The seeded project has no POs, so the paid figure is zero once the stranger's
                // 700 is excluded.
                Assert.Equal("0.00", Text(grid, "งบประมาณ", "เบิกจ่ายแล้ว"));

                var one = Ui.Show(new frmReportProjectOne(Seed.Citizen));
                Choose(one, "67", null);
                Ui.Call(one, "btnOK_Click");
                DataGridView projects = Ui.Get<DataGridView>(one, "dgProject");
                Assert.Equal(1, projects.Rows.Count);
                // Column 0 of the project grid holds the project id.
                Assert.Equal(Seed.ProjectId, projects.Rows[0].Cells[0].Value);

                var loans = Ui.Show(new frmCheckBorrow(Seed.Citizen));
                Ui.Get<YearControl>(loans, "cboYearBudget").SetYearValue("67", "2567");
                Ui.Call(loans, "btnSearch_Click");
                // The loan check shows no rows, even though the user is the borrower.
                Assert.Equal(0, Ui.Get<DataGridView>(loans, "dgMain").Rows.Count);
            });
        }

        [Fact]
        public void MonthViewCountsCutsOfTheChosenBuddhistEraMonth()
        {
            Ui.Run(() =>
            {
                Budget();
                // Three cuts on item 310: one in an earlier month of fiscal year 67, one in the
                // month queried, and one from a year before.
                Cut(Seed.ProjectId, "310", 1000m, "15/11/2566");
                Cut(Seed.ProjectId, "310", 200m, "15/03/2567");
                Cut(Seed.ProjectId, "310", 40m, "15/03/2566");
                var form = Ui.Show(new frm_result_money("กกง", "กกง05", Seed.Citizen));
                Ui.Get<ComboBox>(form, "cboYR").SelectedValue = "67";
                Ui.Get<BudgetControl>(form, "cbo_budget").SetBudgetType("A", "งบแผ่นดิน");
                Ui.Get<MonthControl>(form, "cboMonth").SetMonthType("03");
                Ui.Call(form, "btnOK_Click");
                DataGridView grid = Ui.Get<DataGridView>(form, "dg_result");
                // For March, "received" is the 50,000 budget minus the 1,000 cut from an earlier
                // month of the same fiscal year; the 40 cut from the year before is not deducted.
                Assert.Equal("49,000.00", Text(grid, "งบลงทุน", "งบประมาณที่ได้รับ"));
                Assert.Equal("200.00", Text(grid, "งบลงทุน", "เบิกจ่ายแล้ว"));
                Assert.Equal("200.00", Text(grid, "- รายจ่าย310", "เบิกจ่ายแล้ว"));
                // The item balance is 49,000 minus the month's 200.
                Assert.Equal("48,800.00", Text(grid, "- รายจ่าย310", "ยอดคงเหลือ"));

                // October opens the fiscal year: its own cuts are month payments, not earlier ones.
                Cut(Seed.ProjectId, "310", 300m, "15/10/2567");
                // A fresh form is opened so the October query starts from a clean grid.
                form = Ui.Show(new frm_result_money("กกง", "กกง05", Seed.Citizen));
                Ui.Get<ComboBox>(form, "cboYR").SelectedValue = "67";
                Ui.Get<BudgetControl>(form, "cbo_budget").SetBudgetType("A", "งบแผ่นดิน");
                Ui.Get<MonthControl>(form, "cboMonth").SetMonthType("10");
                Ui.Call(form, "btnOK_Click");
                grid = Ui.Get<DataGridView>(form, "dg_result");
                // For October, no earlier cut is deducted, so the full 50,000 shows as received.
                Assert.Equal("50,000.00", Text(grid, "งบลงทุน", "งบประมาณที่ได้รับ"));
                Assert.Equal("300.00", Text(grid, "- รายจ่าย310", "เบิกจ่ายแล้ว"));
                // The item balance is 50,000 minus the October cut of 300.
                Assert.Equal("49,700.00", Text(grid, "- รายจ่าย310", "ยอดคงเหลือ"));
            });
        }
    }
}
