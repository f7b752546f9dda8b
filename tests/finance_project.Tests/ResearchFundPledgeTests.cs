/*
 * Runs the research, fund and contract-guarantee forms of the finance program from start to finish
 * inside Ui.Run. For each form it checks the rows written to the database, what the controls show,
 * and the DataTable bound to each Crystal report viewer. Seed helpers delete and refill the
 * reference and work tables the forms read, and Insert helpers add rows in the shape the entry
 * forms save them. Ui calls form handlers by name, types into controls and answers dialogs in
 * advance, and Ui.Messages collects the message boxes shown. Many tests move through the program's
 * own menus, so later steps work on forms that an earlier click opened.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using finance_project.research;
using finance_project.Fundpo;
using Xunit;

namespace finance_project.Tests
{
    /// <summary>
    /// Tests begin by deleting and refilling the tables they touch. Because of this, row counts, PO
    /// numbers such as 1/2567 and grid row indexes can be asserted exactly, whatever rows earlier
    /// tests left behind.
    /// </summary>
    public class ResearchFundPledgeTests
    {
        /// <summary>
        /// Passed to forms as the logged-in user name. The contract-cut test expects it back in
        /// user_update.
        /// </summary>
        const string User = "ผู้ดูแลระบบ";
        const string FundProject = "67W01010กกง05";
        /// <summary>
        /// The project id plus "-1". This is the single fund activity that SeedFund creates and
        /// links to Seed.Citizen.
        /// </summary>
        const string FundActivity = FundProject + "-1";

        /// <summary>Budget type 1 with one grant type and one grant (new style), and one old-style grant.</summary>
        static void SeedResearchTypes()
        {
            // Runs before the deletes so the shared reference rows exist. Emptying
            // ref_own_research too means each research test starts with no saved research.
            Seed.Reference();
            Db.Exec("DELETE FROM type_research_budget");
            Db.Exec("DELETE FROM type_research_funding");
            Db.Exec("DELETE FROM type_detail_funding");
            Db.Exec("DELETE FROM type_funding_research");
            Db.Exec("DELETE FROM ref_own_research");
            // Budget type 1 is the only budget type. Both grant tables point at it, and
            // InsertResearch stores '1' in res_type_budget.
            Db.Exec("INSERT INTO type_research_budget (res_budget_id, res_budget_name) VALUES ('1', 'งบรายได้')");
            Db.Exec("INSERT INTO type_research_funding (type_id, type_name, ref_budget_id) VALUES ('1', 'ทุนทั่วไป', '1')");
            // The new-style grant, read through ref_tyep_id and ref_funding_id.
            Db.Exec("INSERT INTO type_detail_funding (funding_id, funding_name, ref_budget_id, ref_type_id) VALUES ('1', 'ทุนพัฒนา', '1', '1')");
            // The old-style grant. frmAddOwnResearch2 stores its id in res_funding, as the
            // old-years test asserts.
            Db.Exec("INSERT INTO type_funding_research (funding_id, funding_name, ref_res_budget) VALUES ('1', 'ทุนเก่า', '1')");
        }

        /// <summary>Picks, in the program's person picker, the first person found by the keyword.</summary>
        static void PickPerson(string keyword = "สมชาย")
        {
            // Registers the handler for BoxData1 before the caller's click shows that dialog;
            // every caller here calls PickPerson just before the button that opens the picker. The
            // double-click is sent with a null sender and null args, so the handler has to work
            // from the grid's current row.
            Ui.OnDialog<BoxData1>(b => { Ui.Type(b, "txtKeyword", keyword); Ui.Call(b, "dgMain_CellDoubleClick", null, null); });
        }

        /// <summary>
        /// Returns the rows a report form handed to its viewer, so tests can check report content
        /// without rendering it.
        /// </summary>
        static DataTable ViewerData(Form f, string viewer = "crystalReportViewer1")
        {
            CrystalReportViewer v = Ui.Get<CrystalReportViewer>(f, viewer);
            // The report source must be a ReportDocument whose DataSource is a DataTable, or a
            // cast throws and the test fails. Report columns come back as doubles or as
            // preformatted strings. Callers therefore compare with 6000.0 or "5,000.00"; a decimal
            // such as 6000m would not compare equal to the object in the cell.
            return (DataTable)((ReportDocument)v.ReportSource).DataSource;
        }

        /// <summary>
        /// Inserts an own-research row for Seed.Citizen, year 67, budget type 1, with fixed
        /// amounts. The budget of 10000 is split into periods of 6000, 2500 and 1500. The
        /// deductions are 420, 175 and 105 (7% of each period), so the amounts received are 5580,
        /// 2325 and 1395, and money_own_get is 10000 − 700 = 9300. Status '0' leaves the row
        /// editable; '1' makes it approved.
        /// </summary>
        static void InsertResearch(string name, string status, string grantType = "1", string grant = "1")
        {
            Db.Exec("INSERT INTO ref_own_research (citizen_res_own, res_year, res_name, res_type_budget, res_money, period1, period2, period3, period4, period5, money_less1, money_less2, money_less3, money_less4, money_less5, money_own_get, moneyget1, moneyget2, moneyget3, moneyget4, moneyget5, note, funding_other, status_app, ref_tyep_id, ref_funding_id) " +
                "VALUES (@c, '67', @n, '1', 10000, 6000, 2500, 1500, 0, 0, 420, 175, 105, 0, 0, 9300, 5580, 2325, 1395, 0, 0, '', '', @s, @t, @g)", "@c", Seed.Citizen, "@n", name, "@s", status, "@t", grantType, "@g", grant);
        }

        /// <summary>The open project and activity, PO type 06 with the research PO kinds, one expenditure line of 50,000 and no POs yet.</summary>
        static void SeedPoProject()
        {
            // An expiry thirty days ahead keeps the seeded activity open. The last test moves the
            // date into the past to lock it.
            Seed.Project(DateTime.Today.AddDays(30));
            // Types 03 and 06 are deleted before they are inserted, so repeated seeding does not
            // duplicate them. Research POs are saved with type 06.
            Db.Exec("DELETE FROM type_po WHERE type_po_id IN ('03', '06')");
            Db.Exec("INSERT INTO type_po (type_po_id, type_po_detail) VALUES ('03', 'เดินทางไปราชการ')");
            Db.Exec("INSERT INTO type_po (type_po_id, type_po_detail) VALUES ('06', 'ค่าตอบแทน')");
            Db.Exec("DELETE FROM type_po_research");
            // Only research kinds 01 and 02 are seeded. The travel form stores kind 04 on its own.
            Db.Exec("INSERT INTO type_po_research (id_type_po_res, type_po_res) VALUES ('01', 'ทุนวิจัย')");
            Db.Exec("INSERT INTO type_po_research (id_type_po_res, type_po_res) VALUES ('02', 'ตีพิมพ์')");
            Db.Exec("DELETE FROM ref_expenditure WHERE expenditure_id = '310'");
            Db.Exec("INSERT INTO ref_expenditure (expenditure_id, expenditure_name, group_expenditrue_id) VALUES ('310', 'ค่าใช้สอย', '300')");
            Db.Exec("DELETE FROM project_detail_expenditure WHERE project_activities_id = @a", "@a", Seed.ActivityId);
            Db.Exec("INSERT INTO project_detail_expenditure (ref_project_id, project_activities_id, ref_group_expenditure, expenditure_id, money_expenditure) VALUES (@p, @a, '300', '310', 50000)", "@p", Seed.ProjectId, "@a", Seed.ActivityId);
            Db.Exec("DELETE FROM ref_plan");
            Db.Exec("DELETE FROM ref_product");
            Db.Exec("DELETE FROM ref_main_work");
            // Plan, product and main work 01 for year 67 are the ids that the fund project row in
            // SeedFund points at.
            Db.Exec("INSERT INTO ref_plan (plan_id, plan_name, yr_id) VALUES ('01', 'แผนงานวิจัย', '67')");
            Db.Exec("INSERT INTO ref_product (product_id, product_name, ref_plan_id, yr_id) VALUES ('01', 'ผลงานวิจัย', '01', '67')");
            Db.Exec("INSERT INTO ref_main_work (mwork_id, mwork_name, productID, yr_id) VALUES ('01', 'งานวิจัย', '01', '67')");
            Db.Exec("DELETE FROM tb_unit");
            Db.Exec("INSERT INTO tb_unit (id_unit, name_unit) VALUES ('1', 'ครั้ง')");
            // Emptying the PO tables, the number counter tb_po_id_dept included, makes the next
            // saved PO number 1/2567 and keeps counts exact.
            foreach (string table in new[] { "po_main", "tb_po_id_dept", "po_sub_parties", "tb_type_po_research", "tb_po_current", "transaction_po", "tb_detail_po_res", "compensation" })
            {
                Db.Exec("DELETE FROM " + table);
            }
        }

        /// <summary>A saved PO of the seeded activity, as the entry forms write it.</summary>
        static void InsertPo(string poId, string type, decimal money, string obj, string project = Seed.ProjectId, string activity = Seed.ActivityId)
        {
            // Both project_id and budget_id hold the project id, and ref_budget is its third
            // character: 'W' for FundProject. Paid and work status are '0', and the owner is
            // Seed.Citizen.
            Db.Exec("INSERT INTO po_main (project_id, budget_id, po_id_dept, ref_budget, po_object, po_date, dept_id, type_po_id, expenditure_id, status_paid_id, status_work_id, own_po, money_po, user_update, project_activities_id) " +
                "VALUES (@p, @p, @id, SUBSTRING(@p, 3, 1), @o, '15/03/2567', 'สวพ', @t, '310', '0', '0', @c, @m, @u, @a)",
                "@p", project, "@id", poId, "@o", obj, "@t", type, "@c", Seed.Citizen, "@m", money, "@u", User, "@a", activity);
        }

        /// <summary>
        /// Sets a YearControl the way a user would pick the seeded year.
        /// </summary>
        static void Year(Form f, string control = "cboYear")
        {
            // The display text is "25" plus the two-digit year, so 67 shows as 2567. This matches
            // the /2567 suffix of PO numbers.
            Ui.Get<YearControl>(f, control).SetYearValue(Seed.Year, "25" + Seed.Year);
        }

        /// <summary>Clicks (or double-clicks) a grid row in its first visible column, as a user does.</summary>
        static void Grid(Form f, string grid, string handler, int row = 0)
        {
            // Simulates a user clicking one grid cell and raising the given handler.
            DataGridView g = Ui.Get<DataGridView>(f, grid);
            int col = 0;
            // Skips hidden key columns, because setting CurrentCell needs a visible cell. If every
            // column were hidden, the index would run past the end and Columns would throw.
            while (!g.Columns[col].Visible) { col++; }
            // CurrentCell is set before the handler runs, so handlers that read the current row
            // see the row asked for. The event args repeat the same column and row.
            g.CurrentCell = g.Rows[row].Cells[col];
            Ui.Call(f, handler, g, new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>frmMain for a research-office login, its PO menu and the research PO menu in it.</summary>
        static frmMain_po_research OpenResearchMenu(out frmMain main)
        {
            // The third argument is the department. With "สวพ" the research PO menu opens, and
            // with "กกง" it refuses, as ResearchPoMenuIsOnlyForTheResearchOffice shows.
            main = Ui.Show(new frmMain(User, Seed.Citizen, "สวพ", "กกง05", "", "admin"));
            Ui.Call(main, "menuPo_Click");
            // IsType fails the test unless menuPo_Click made the PO type menu the active MDI
            // child.
            frmMenuTypePo menu = Assert.IsType<frmMenuTypePo>(main.ActiveMdiChild);
            Ui.Call(menu, "btnPoResearch_Click");
            // Single fails unless exactly one research PO menu is open among the MDI children.
            return main.MdiChildren.OfType<frmMain_po_research>().Single();
        }

        /// <summary>A fund project (budget W) open to the user, fund PO types 18 and 19, an active rule, a sub payee, an approved vendor, the check kinds and a committee member who may inspect.</summary>
        static void SeedFund()
        {
            // Builds on SeedPoProject, so the reference tables, expenditure 310 and the emptied PO
            // tables come with it.
            SeedPoProject();
            Db.Exec("DELETE FROM ref_budget WHERE budget_id = 'W'");
            Db.Exec("INSERT INTO ref_budget (budget_id, budget_sname, budget_fname) VALUES ('W', 'เงินกองทุน', 'เงินกองทุน')");
            Db.Exec("DELETE FROM project_main WHERE project_id = @p", "@p", FundProject);
            Db.Exec("DELETE FROM tb_project_activities WHERE project_activities_id = @a", "@a", FundActivity);
            Db.Exec("DELETE FROM tb_account_project WHERE project_activities_id = @a", "@a", FundActivity);
            Db.Exec("DELETE FROM project_detail_expenditure WHERE project_activities_id = @a", "@a", FundActivity);
            // The project carries budget W, money of 100,000 and an expiry thirty days ahead, so
            // its activity can still be picked.
            Db.Exec("INSERT INTO project_main (project_id, project_name, yr_id, budget_id, plan_id, product_id, mwork_id, activity_id, dapartment_id, money, date_expire) VALUES (@p, 'โครงการกองทุน', '67', 'W', '01', '01', '01', 'กกง05', 'กกง', 100000, @d)", "@p", FundProject, "@d", DateTime.Today.AddDays(30));
            Db.Exec("INSERT INTO tb_project_activities (project_activities_id, ref_project_id, project_activities_name, money_activities, date_expire) VALUES (@a, @p, 'กิจกรรมกองทุน', 100000, @d)", "@a", FundActivity, "@p", FundProject, "@d", DateTime.Today.AddDays(30));
            // This account row links Seed.Citizen to the fund activity with status_show and
            // status_use set to '1'.
            Db.Exec("INSERT INTO tb_account_project (citizen_id, project_id, project_activities_id, account_type, status_show, status_use) VALUES (@c, @p, @a, '2', '1', '1')", "@c", Seed.Citizen, "@p", FundProject, "@a", FundActivity);
            Db.Exec("INSERT INTO project_detail_expenditure (ref_project_id, project_activities_id, ref_group_expenditure, expenditure_id, money_expenditure) VALUES (@p, @a, '300', '310', 50000)", "@p", FundProject, "@a", FundActivity);
            Db.Exec("DELETE FROM type_po WHERE type_po_id IN ('18', '19')");
            Db.Exec("INSERT INTO type_po (type_po_id, type_po_detail) VALUES ('18', 'เงินกองทุน')");
            Db.Exec("INSERT INTO type_po (type_po_id, type_po_detail) VALUES ('19', 'เงินกองทุนอื่นๆ')");
            Db.Exec("DELETE FROM tb_sub_partiesNew");
            // The only sub payee, found later by the keyword สมศรี and expected as 3100000000001.
            Db.Exec("INSERT INTO tb_sub_partiesNew (citizen_id, prefix_name, fnamethai, lnamethai, status_approve) VALUES ('3100000000001', 'นาง', 'สมศรี', 'มีสุข', '1')");
            Db.Exec("DELETE FROM tb_rule_fund");
            Db.Exec("INSERT INTO tb_rule_fund (id, num_rule, detail, status) VALUES ('1', 'ข้อ 5', 'ค่าใช้จ่ายในการดำเนินงาน', '1')");
            Db.Exec("DELETE FROM tb_parties");
            // The only approved vendor. Its tax id is what the pledge test types into
            // txt_parties_name, and its id 1000000001 is what saved POs point to.
            Db.Exec("INSERT INTO tb_parties (parties_id, parties_name, tax_id, status_approve) VALUES ('1000000001', 'ร้านเครื่องเขียน', '1234567890123', '1')");
            Db.Exec("DELETE FROM type_check");
            // Check kinds 01 to 04. The inspector report expects the name of kind 03.
            foreach (string[] t in new[] { new[] { "01", "ประธานกรรมการ" }, new[] { "02", "กรรมการ" }, new[] { "03", "ผู้ตรวจรับพัสดุ" }, new[] { "04", "เลขานุการ" } })
            {
                Db.Exec("INSERT INTO type_check (type_check_id, type_check_name) VALUES (@i, @n)", "@i", t[0], "@n", t[1]);
            }
            Db.Exec("DELETE FROM tb_person WHERE CITIZEN_ID = '1000000000009'");
            // A person whose T_NAME matches the keyword typed in the inspection test, so the
            // committee row saves citizen 1000000000009.
            Db.Exec("INSERT INTO tb_person (CITIZEN_ID, PREFIX_ID, T_NAME, T_SURNAME, DEPT_ID, ADMIN_POSITION_ID, STAFFTYPE_ID) VALUES ('1000000000009', '1', 'กรรมการ', 'ตรวจรับ', 'กกง05', '1', '01')");
            // Empties the fund work tables so inspections, certificates and memos start with no
            // rows.
            foreach (string table in new[] { "po_mid_commit", "po_mid_check", "po_parties", "tb_po_fund", "tb_detail_fund", "tb_detail_check_fund", "tb_check_fund", "tb_check_sup_fund", "tb_certific_fund", "tb_cerbook_fund", "tb_public_fund" })
            {
                Db.Exec("DELETE FROM " + table);
            }
        }

        /// <summary>A saved fund PO 1/2567 of 5,000 with its vendor and one detail line of 3,000, as frmpo_fundPerform and frmDetailPo_fund write them.</summary>
        static void InsertFundPo()
        {
            // PO 1/2567 of 5,000 with type 18 on the fund activity. The project id gives it budget
            // W.
            InsertPo("1/2567", "18", 5000m, "ซื้อวัสดุกองทุน", FundProject, FundActivity);
            Db.Exec("INSERT INTO tb_po_fund (po_id_dept, project_id, project_activities_id, subject, source, consider, fund_book_num, fund_date_book) VALUES ('1/2567', @p, @a, 'ขออนุมัติซื้อวัสดุ', 'กองทุนพัฒนา', 'เห็นควรอนุมัติ', 'ที่ 1/2567', '01/03/2567')", "@p", FundProject, "@a", FundActivity);
            Db.Exec("INSERT INTO po_parties (po_id_dept, ref_project_id, ref_budget_id, ref_parties_id, project_activities_id) VALUES ('1/2567', @p, 'W', '1000000001', @a)", "@p", FundProject, "@a", FundActivity);
            // One detail line of 3,000, below the 5,000 of the PO. It is tied to rule 1, the
            // active rule. po_fund_id is left empty.
            Db.Exec("INSERT INTO tb_detail_fund (po_fund_id, detail, money_fact, po_id_dept, project_id, ref_num_rule) VALUES ('', 'กระดาษ A4', 3000, '1/2567', @p, '1')", "@p", FundProject);
        }

        /// <summary>The form of type T the program opened last, once its Load has run.</summary>
        static T Opened<T>() where T : Form
        {
            // Processes pending window messages so that forms a handler has just shown have run
            // Load before the search.
            Application.DoEvents();
            // Returns the newest open form of type T. Last throws InvalidOperationException if
            // none is open, which fails the test.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>No contract guarantees yet; a cut purchase guarantee and a running lease guarantee when asked.</summary>
        static void SeedPledges(bool rows)
        {
            // Empties tb_detail_pledge, then adds two contracts only when rows is true.
            Seed.Reference();
            Db.Exec("DELETE FROM tb_detail_pledge");
            if (!rows) { return; }
            // A purchase contract (type 2) backed by a guarantee with bank and check number. It is
            // already cut (status_cut '1') and has no PO linked, which is what the pledge detail
            // form offers for withdrawal.
            Db.Exec("INSERT INTO tb_detail_pledge (ref_po_id_dept, ref_project_id, type_contract, shop_name, phone, detail_shop, contract_num, date_contract, date_end, type_pledge, money_pledge, bank_name_f, check_no, date_check, bill_no, date_bill, status_cut, date_cut) " +
                "VALUES ('', '', '2', 'บริษัทคอมพิวเตอร์', '021234567', 'ซื้อเครื่องคอมพิวเตอร์', 'สัญญา 5/2566', '01/02/2566', '01/02/2567', '1', 4000, 'ธนาคารกรุงไทย', 'LG-01', '25/01/2566', '', '', '1', '10/02/2567')");
            // A lease contract (type 3) that is not cut. Both the lease form and the cut form list
            // it.
            Db.Exec("INSERT INTO tb_detail_pledge (ref_po_id_dept, ref_project_id, type_contract, shop_name, detail_shop, contract_num, type_pledge, money_pledge, bill_no, date_bill, status_cut) " +
                "VALUES ('', '', '3', 'ร้านกาแฟ', 'เช่าพื้นที่ร้านกาแฟ', 'เช่า 1/2566', '2', 3000, 'R-77', '01/03/2566', '0')");
        }

        [Fact]
        public void AddOwnResearchSavesSplitsAndEdits()
        {
            Ui.Run(() =>
            {
                // Only the seeded grant exists, so the saved row is expected to carry grant 1.
                SeedResearchTypes();
                frmAddOwnResearch f = Ui.Show(new frmAddOwnResearch(Seed.Citizen));
                PickPerson();
                // Opens the person picker that PickPerson prepared, filling the research owner.
                Ui.Call(f, "btnOwnRes_Click");
                Ui.Type(f, "txtProject_Research", "วิจัยข้าว");
                // Typing the budget fills the period and deduction boxes. 10000 gives 6,000.00 for
                // period 1 and 420.00 as its deduction, the same split InsertResearch writes by
                // hand.
                Ui.Type(f, "txtMoneyBudget", "10000");
                Assert.Equal("6,000.00", Ui.Get<TextBox>(f, "txtmoney1").Text);
                Assert.Equal("420.00", Ui.Get<TextBox>(f, "txtmoney_less1").Text);
                Ui.Call(f, "btnSave_Click");
                // The saved row should hold the owner, the 6000/420 split, 9300 received, grant 1
                // and status '0'.
                DataTable saved = Db.Table("SELECT citizen_res_own, res_year, res_money, period1, period2, period3, money_less1, money_own_get, ref_tyep_id, ref_funding_id, status_app FROM ref_own_research");
                Assert.Single(saved.Rows);
                Assert.Equal(Seed.Citizen, saved.Rows[0]["citizen_res_own"]);
                Assert.Equal(6000m, saved.Rows[0]["period1"]);
                Assert.Equal(420m, saved.Rows[0]["money_less1"]);
                Assert.Equal(9300m, saved.Rows[0]["money_own_get"]);
                Assert.Equal("1", saved.Rows[0]["ref_funding_id"]);
                // Status '0' means not yet approved, so the edit below is allowed.
                Assert.Equal("0", saved.Rows[0]["status_app"]);

                // Clicking the saved row loads it back into the form before editing.
                Grid(f, "dgMain", "dgMain_CellClick");
                Assert.Equal("วิจัยข้าว", Ui.Get<TextBox>(f, "txtProject_Research").Text);
                Ui.Type(f, "txtProject_Research", "วิจัยข้าวหอม");
                // The edit shows a confirmation message and updates only the name.
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal("วิจัยข้าวหอม", Db.Scalar("SELECT res_name FROM ref_own_research"));
                Assert.Contains("แก้ไขข้อมูลเรียบร้อยแล้ว", Ui.Messages);
            });
        }

        [Fact]
        public void AddOwnResearchEditKeepsTheRowsGrant()
        {
            Ui.Run(() =>
            {
                SeedResearchTypes();
                // Adds grant type 2 with two grants, 2 and 3.
                Db.Exec("INSERT INTO type_research_funding (type_id, type_name, ref_budget_id) VALUES ('2', 'ทุนมุ่งเป้า', '1')");
                Db.Exec("INSERT INTO type_detail_funding (funding_id, funding_name, ref_budget_id, ref_type_id) VALUES ('2', 'ทุนเกษตร', '1', '2')");
                Db.Exec("INSERT INTO type_detail_funding (funding_id, funding_name, ref_budget_id, ref_type_id) VALUES ('3', 'ทุนประมง', '1', '2')");
                // The row uses grant 3, the second grant under type 2, so the assertion shows that
                // an edit keeps the row's own grant rather than another grant of its type.
                InsertResearch("วิจัยกุ้ง", "0", "2", "3");
                frmAddOwnResearch f = Ui.Show(new frmAddOwnResearch(Seed.Citizen));
                Grid(f, "dgMain", "dgMain_CellClick");
                Ui.Type(f, "txtProject_Research", "วิจัยกุ้งขาว");
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal("วิจัยกุ้งขาว", Db.Scalar("SELECT res_name FROM ref_own_research"));
                // Only the name was typed, and the grant id must stay 3.
                Assert.Equal("3", Db.Scalar("SELECT ref_funding_id FROM ref_own_research"));
            });
        }

        [Fact]
        public void AddOwnResearchOldYearsSavesAndEdits()
        {
            Ui.Run(() =>
            {
                SeedResearchTypes();
                frmAddOwnResearch2 f = Ui.Show(new frmAddOwnResearch2(Seed.Citizen));
                PickPerson();
                // The old-years form is filled through the same picker and button as the new form.
                Ui.Call(f, "btnOwnRes_Click");
                Ui.Type(f, "txtProject_Research", "วิจัยปลา");
                Ui.Type(f, "txtMoneyBudget", "5000");
                // The periods 3000 + 1000 + 500 make 4500, which is not the 5000 budget.
                Ui.Type(f, "txtmoney1", "3000");
                Ui.Type(f, "txtmoney2", "1000");
                Ui.Type(f, "txtmoney3", "500");
                Ui.Call(f, "btnSave_Click");
                // The mismatch shows a warning, and nothing is saved.
                Assert.Contains("กรุณาตรวจสอบยอดเงิน", Ui.Messages);
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM ref_own_research")));

                // With 1000 the periods sum to 5000, and saving now asks for confirmation.
                Ui.Type(f, "txtmoney3", "1000");
                // Answering No leaves the table empty. Answering Yes saves the row.
                Ui.Answer = DialogResult.No;
                Ui.Call(f, "btnSave_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM ref_own_research")));
                Ui.Answer = DialogResult.Yes;
                Ui.Call(f, "btnSave_Click");
                DataTable saved = Db.Table("SELECT citizen_res_own, res_funding, res_money, period3 FROM ref_own_research");
                Assert.Single(saved.Rows);
                Assert.Equal(Seed.Citizen, saved.Rows[0]["citizen_res_own"]);
                // This form stores the old-style grant in res_funding.
                Assert.Equal("1", saved.Rows[0]["res_funding"]);
                Assert.Equal(1000m, saved.Rows[0]["period3"]);

                Grid(f, "dgMain", "dgMain_CellClick");
                Assert.Equal("วิจัยปลา", Ui.Get<TextBox>(f, "txtProject_Research").Text);
                Ui.Type(f, "txtProject_Research", "วิจัยปลานิล");
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal("วิจัยปลานิล", Db.Scalar("SELECT res_name FROM ref_own_research"));
            });
        }

        [Fact]
        public void EditAddOwnResearchUpdatesAndDeletes()
        {
            Ui.Run(() =>
            {
                SeedResearchTypes();
                InsertResearch("วิจัยไก่", "0");
                // The edit form loads the same research table for Seed.Citizen.
                frmEditAddOwnResearch f = Ui.Show(new frmEditAddOwnResearch(Seed.Citizen));
                Grid(f, "dgMain", "dgMain_CellClick");
                Assert.Equal("วิจัยไก่", Ui.Get<TextBox>(f, "txtProject_Research").Text);
                Ui.Type(f, "txtProject_Research", "วิจัยไก่ไข่");
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal("วิจัยไก่ไข่", Db.Scalar("SELECT res_name FROM ref_own_research"));

                // The row is clicked again after the edit, because deleting works on the selected
                // row.
                Grid(f, "dgMain", "dgMain_CellClick");
                Ui.Call(f, "btnDelete_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM ref_own_research")));
                Assert.Contains("ลบข้อมูลเรียบร้อยแล้ว", Ui.Messages);
            });
        }

        [Fact]
        public void ApproveResearchLocksItAgainstEdit()
        {
            Ui.Run(() =>
            {
                SeedResearchTypes();
                InsertResearch("วิจัยหมู", "0");
                InsertResearch("วิจัยวัว", "0");
                frmApprove_AddOwnResearch f = Ui.Show(new frmApprove_AddOwnResearch());
                // Year 67 lists both unapproved rows for approval.
                Ui.Get<ComboBox>(f, "cboYR").SelectedValue = "67";
                Ui.Call(f, "btn_ok_Click");
                Assert.Equal(2, Ui.Get<DataGridView>(f, "dgMain").Rows.Count);
                // Without the approve radio checked, saving only warns and both rows stay '0'.
                Ui.Call(f, "btn_save_po_Click");
                Assert.Contains("กรุณาคลิกอนุมัติโครงการ", Ui.Messages);
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM ref_own_research WHERE status_app = '0'")));

                Ui.Get<RadioButton>(f, "radApprove").Checked = true;
                // With approve checked, one save marks every listed row '1'.
                Ui.Call(f, "btn_save_po_Click");
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM ref_own_research WHERE status_app = '1'")));

                // The add form refuses to edit an approved row, and its name in the database does
                // not change.
                frmAddOwnResearch add = Ui.Show(new frmAddOwnResearch(Seed.Citizen));
                Grid(add, "dgMain", "dgMain_CellClick");
                Ui.Type(add, "txtProject_Research", "แก้หลังอนุมัติ");
                Ui.Call(add, "btnEdit_Click");
                Assert.Contains("ไม่สามารถแก้ไขได้ เนื่องจากข้อมูลได้ทำการอนุมัติแล้ว", Ui.Messages);
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM ref_own_research WHERE res_name = 'แก้หลังอนุมัติ'")));
            });
        }

        [Fact]
        public void ReportAddOwnResearchShowsTheYearsGrants()
        {
            Ui.Run(() =>
            {
                SeedResearchTypes();
                // Status '1' makes the research approved.
                InsertResearch("วิจัยเป็ด", "1");
                frmReportAddOwnResearch f = Ui.Show(new frmReportAddOwnResearch());
                Ui.Get<ComboBox>(f, "cboYR").SelectedValue = "67";
                // The report cells are read by column position. Column 1 is the owner's full name
                // from Seed's person, column 6 is the budget as a double, and column 14 is the
                // grant name.
                Ui.Call(f, "btn_ok_Click");
                DataTable rows = ViewerData(f);
                Assert.Single(rows.Rows);
                Assert.Equal("วิจัยเป็ด", rows.Rows[0][2]);
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0][1]);
                Assert.Equal(10000.0, rows.Rows[0][6]);
                // The grant name is compared exactly, including its two trailing spaces.
                Assert.Equal("ทุนพัฒนา  ", rows.Rows[0][14]);
            });
        }

        [Fact]
        public void ResearchPoFromTheMenuSavesReadsBackEditsAndDeletes()
        {
            Ui.Run(() =>
            {
                SeedPoProject();
                frmMain main;
                frmMain_po_research menu = OpenResearchMenu(out main);
                // The research menu's button opens the research PO form as another MDI child.
                Ui.Call(menu, "btnPoResearch_Click");
                frm_po_reseach f = main.MdiChildren.OfType<frm_po_reseach>().Single();
                Year(f);
                // Typing the activity id filters the grid, and double-clicking the row picks it.
                Ui.Type(f, "txtActivities", Seed.ActivityId);
                Grid(f, "dgProject_activities", "dgProject_activities_CellDoubleClick");
                Ui.Type(f, "msk_date", "15/03/2567");
                // The owner search shows matching people in dg_showperson, and a double-click
                // fills own_po.
                Ui.Type(f, "txt_own_po_name", "สมชาย");
                Grid(f, "dg_showperson", "dg_showperson_CellDoubleClick");
                Ui.Get<ComboBox>(f, "cbo_expenditure").SelectedValue = "310";
                // Research kind 02 is saved to tb_type_po_research alongside the PO.
                Ui.Get<ComboBox>(f, "cboType_po_res").SelectedValue = "02";
                Ui.Type(f, "txt_po_object", "ค่าตีพิมพ์บทความ");
                Ui.Type(f, "txtMoneyPo", "3000");
                Ui.Call(f, "btn_save_po_Click");
                DataTable po = Db.Table("SELECT po_id_dept, type_po_id, own_po, money_po, dept_id, project_activities_id FROM po_main");
                Assert.Single(po.Rows);
                // The first PO of the emptied tables is numbered 1/2567. It is saved with type 06,
                // the seeded user as owner, and the activity.
                Assert.Equal("1/2567", po.Rows[0]["po_id_dept"]);
                Assert.Equal("06", po.Rows[0]["type_po_id"]);
                Assert.Equal(Seed.Citizen, po.Rows[0]["own_po"]);
                Assert.Equal(3000m, po.Rows[0]["money_po"]);
                Assert.Equal(Seed.ActivityId, po.Rows[0]["project_activities_id"]);
                Assert.Equal("02", Db.Scalar("SELECT ref_id_type_po_res FROM tb_type_po_research WHERE ref_po_id_dept = '1/2567'"));
                // Saving also records the number just used in tb_po_id_dept.
                Assert.Equal("1/2567", Db.Scalar("SELECT value_display FROM tb_po_id_dept"));

                // Clicking the row loads the saved PO back, number and subject included, for
                // editing.
                Grid(f, "dgMain", "dgMain_CellClick");
                Assert.Equal("1/2567", Ui.Get<Label>(f, "lblPoIdDept").Text);
                Assert.Equal("ค่าตีพิมพ์บทความ", Ui.Get<TextBox>(f, "txt_po_object").Text);
                Ui.Type(f, "txtMoneyPo", "4500");
                Ui.Call(f, "btn_edit_Click");
                Assert.Equal(4500m, Db.Scalar("SELECT money_po FROM po_main"));

                Grid(f, "dgMain", "dgMain_CellClick");
                // Deleting removes the PO from po_main, while transaction_po keeps a row carrying
                // its number.
                Ui.Call(f, "btnDel_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM po_main")));
                Assert.Equal("1/2567", Db.Scalar("SELECT po_id_dept FROM transaction_po"));
            });
        }

        [Fact]
        public void ResearchPoMenuIsOnlyForTheResearchOffice()
        {
            Ui.Run(() =>
            {
                // Only reference rows are needed, because the menu refuses before any PO form
                // opens.
                Seed.Reference();
                frmMain main = Ui.Show(new frmMain(User, Seed.Citizen, "กกง", "กกง05", "", "admin"));
                Ui.Call(main, "menuPo_Click");
                // The PO type menu is the active MDI child that menuPo_Click opened.
                Ui.Call(main.ActiveMdiChild, "btnPoResearch_Click");
                Assert.Contains("ชุดเบิกประเภทนี้สำหรับงานวิจัยเท่านั้น", Ui.Messages);
                // After the refusal, no research PO menu has been opened.
                Assert.Empty(main.MdiChildren.OfType<frmMain_po_research>());
            });
        }

        [Fact]
        public void ResearchGrantLinesOfAPoArePrinted()
        {
            Ui.Run(() =>
            {
                SeedPoProject();
                SeedResearchTypes();
                // Period numbers 1 and 2 exist for the detail form to offer.
                Db.Exec("DELETE FROM ref_num_period");
                Db.Exec("INSERT INTO ref_num_period (id, num_per) VALUES ('1', '1')");
                Db.Exec("INSERT INTO ref_num_period (id, num_per) VALUES ('2', '2')");
                // The approved research has a first period of 6000 with a 420 deduction.
                InsertResearch("วิจัยข้าวโพด", "1");
                // A research PO of 6000, equal to that first period, marked as research kind 01 in
                // the next statement.
                InsertPo("1/2567", "06", 6000m, "ทุนวิจัยงวด 1");
                Db.Exec("INSERT INTO tb_type_po_research (ref_po_id_dept, ref_project_id, ref_budget_id, ref_id_type_po_res, project_activities_id) VALUES ('1/2567', @p, 'A', '01', @a)", "@p", Seed.ProjectId, "@a", Seed.ActivityId);

                frmMain main;
                frmMain_po_research menu = OpenResearchMenu(out main);
                Ui.Call(menu, "btnDetailResearch_Click");
                frmDetailPo_Research f = main.MdiChildren.OfType<frmDetailPo_Research>().Single();
                Year(f);
                // Opens the panel listing research POs, where a double-click selects PO 1/2567.
                Ui.Call(f, "btnPanel_res_po_Click");
                Grid(f, "dgPo_compen", "dgPo_compen_CellDoubleClick");
                Assert.Equal("1/2567", Ui.Get<Label>(f, "lblPoIdDept").Text);
                Ui.Get<ComboBox>(f, "cboYR").SelectedValue = "67";
                // Lists the year-67 research, where a double-click picks the row to draw a period
                // from.
                Ui.Call(f, "btnPanel_Research_Click");
                Grid(f, "dgOwn_res", "dgOwn_res_CellDoubleClick");
                Ui.Call(f, "btnSave_Click");
                // The saved line copies the research's first period, 6000, and its deduction, 420.
                DataTable line = Db.Table("SELECT ref_po_id_dept, period_num, period_money, money_less, money_get FROM tb_detail_po_res");
                Assert.Single(line.Rows);
                Assert.Equal(6000m, line.Rows[0]["period_money"]);
                Assert.Equal(420m, line.Rows[0]["money_less"]);

                // Picking the same research again and saving is refused with a message that the
                // period has already been paid, and no line is added.
                Ui.Call(f, "btnPanel_Research_Click");
                Grid(f, "dgOwn_res", "dgOwn_res_CellDoubleClick");
                Ui.Call(f, "btnSave_Click");
                Assert.Contains("งวดที่ขอเบิกมีการเบิกจ่ายแล้ว ไม่สามารถบันทึกซ้ำได้", Ui.Messages);

                // The PO report shows the research title and the amount received, 5580 = 6000 −
                // 420.
                Ui.Call(f, "btnPrint_Click");
                frmReportDetailPo_Research report = main.MdiChildren.OfType<frmReportDetailPo_Research>().Single();
                DataTable rows = ViewerData(report);
                Assert.Single(rows.Rows);
                Assert.Equal("วิจัยข้าวโพด", rows.Rows[0]["res_title"]);
                Assert.Equal(6000.0, rows.Rows[0]["period_money"]);
                Assert.Equal(5580.0, rows.Rows[0]["money_get"]);

                // The main menu's yearly report lists the same line by PO number for the chosen
                // year.
                Ui.Call(main, "munuReport_detail_po_res_Click");
                frmReportDetail_po_res year = Assert.IsType<frmReportDetail_po_res>(main.ActiveMdiChild);
                Year(year);
                Ui.Call(year, "btnSearch_Click");
                rows = ViewerData(year);
                Assert.Single(rows.Rows);
                Assert.Equal("1/2567", rows.Rows[0]["po_id_dept"]);
                Assert.Equal(6000.0, rows.Rows[0]["period_money"]);
            });
        }

        [Fact]
        public void MoraleLinesOfAPublicationPoAreSavedAndPrinted()
        {
            Ui.Run(() =>
            {
                SeedPoProject();
                // The one sub payee the morale form can pick.
                Db.Exec("DELETE FROM tb_sub_partiesNew");
                Db.Exec("INSERT INTO tb_sub_partiesNew (citizen_id, prefix_name, fnamethai, lnamethai, status_approve) VALUES ('3100000000001', 'นาง', 'สมศรี', 'มีสุข', '1')");
                // A type 06 PO of 5,000 that the compensation lines must stay within.
                InsertPo("1/2567", "06", 5000m, "ค่าตีพิมพ์");

                frmMain main;
                frmMain_po_research menu = OpenResearchMenu(out main);
                Ui.Call(menu, "btnDetailMorale_Click");
                frmDetailPo_Print_Morale f = main.MdiChildren.OfType<frmDetailPo_Print_Morale>().Single();
                Year(f);
                // Opens the PO panel, where a double-click selects 1/2567.
                Ui.Call(f, "btnPanel_compen_po_Click");
                Grid(f, "dgPo_compen", "dgPo_compen_CellDoubleClick");
                Assert.Equal("1/2567", Ui.Get<Label>(f, "lblPoIdDept").Text);
                // The picker is prepared before btnPanel_parties1_Click opens it, and it fills the
                // payee labels.
                PickPerson("สมศรี");
                Ui.Call(f, "btnPanel_parties1_Click");
                Assert.Equal("3100000000001", Ui.Get<Label>(f, "lblSubPartiesID").Text);
                Ui.Get<ComboBox>(f, "cboType_po_res").SelectedValue = "02";
                // 2 hours × 1500 gives total_unit 3000, and the gift of 500 is stored on its own.
                Ui.Type(f, "txtCompen_hour", "2");
                Ui.Type(f, "txtMoney_per_hour", "1500");
                Ui.Type(f, "txtMoneyGife", "500");
                Ui.Call(f, "btnSave_Click");
                DataTable line = Db.Table("SELECT parties_id, total_unit, money_gift, type_res FROM compensation");
                Assert.Single(line.Rows);
                Assert.Equal(3000m, line.Rows[0]["total_unit"]);
                Assert.Equal(500m, line.Rows[0]["money_gift"]);

                // A second line of 2 × 1000 = 2000, added to the 3,500 already saved, exceeds the
                // PO's 5,000, so it is refused with a message.
                PickPerson("สมศรี");
                Ui.Call(f, "btnPanel_parties1_Click");
                Ui.Type(f, "txtCompen_hour", "2");
                Ui.Type(f, "txtMoney_per_hour", "1000");
                Ui.Call(f, "btnSave_Click");
                Assert.Contains("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", Ui.Messages);

                Ui.Call(f, "btnPrint_Click");
                frmReportDetailPo_Morale report = main.MdiChildren.OfType<frmReportDetailPo_Morale>().Single();
                DataTable rows = ViewerData(report);
                Assert.Single(rows.Rows);
                Assert.Equal("นางสมศรี มีสุข", rows.Rows[0]["parties_name"]);
                // The report's total column adds the hours amount and the gift: 3000 + 500 = 3500.
                Assert.Equal(3500.0, rows.Rows[0]["รวมเงิน"]);
            });
        }

        [Fact]
        public void ResearchTravelPoSavesAndReadsBack()
        {
            Ui.Run(() =>
            {
                SeedPoProject();
                Db.Exec("DELETE FROM ref_type_address");
                // Address type 1 is the only choice for both address combos.
                Db.Exec("INSERT INTO ref_type_address (type_add_id, type_add_name) VALUES ('1', 'บ้านพัก')");
                Db.Exec("DELETE FROM tb_detail_journey");

                frmMain main;
                frmMain_po_research menu = OpenResearchMenu(out main);
                Ui.Call(menu, "btnJourneyResearch_Click");
                frmJourney_affair_research f = main.MdiChildren.OfType<frmJourney_affair_research>().Single();
                Year(f);
                Ui.Type(f, "txtActivities", Seed.ActivityId);
                Grid(f, "dgProject_activities", "dgProject_activities_CellDoubleClick");
                PickPerson();
                // The picker fills the traveller as the PO owner.
                Ui.Call(f, "btnOwnPo_Click");
                Ui.Type(f, "txtPosition", "อาจารย์");
                Ui.Type(f, "txtDepartment", "สวพ");
                Ui.Type(f, "txtPoObject", "นำเสนอผลงานวิจัย");
                Ui.Get<ComboBox>(f, "cboExpenditure").SelectedValue = "310";
                Ui.Get<ComboBox>(f, "cboTypeAdd").SelectedValue = "1";
                Ui.Get<ComboBox>(f, "cboTypeAdd2").SelectedValue = "1";
                Ui.Type(f, "mskTimeGo", "08:00");
                Ui.Type(f, "mskTimeBack", "18:00");
                // Allowance 480 plus vehicle 1520 equals the requested 2000.
                Ui.Type(f, "txtTotalDate", "2");
                Ui.Type(f, "txtMoneyAllowance", "480");
                Ui.Type(f, "txtMoneyVehicle", "1520");
                Ui.Get<RadioButton>(f, "radOwn").Checked = true;
                Ui.Type(f, "txtMoneyPo", "2000");
                Ui.Call(f, "btnSave_Click");
                DataTable po = Db.Table("SELECT po_id_dept, type_po_id, money_po, own_po FROM po_main");
                Assert.Single(po.Rows);
                Assert.Equal("1/2567", po.Rows[0]["po_id_dept"]);
                Assert.Equal(2000m, po.Rows[0]["money_po"]);
                // The travel form writes research kind 04 on its own, since the seeded kinds are
                // only 01 and 02.
                Assert.Equal("04", Db.Scalar("SELECT ref_id_type_po_res FROM tb_type_po_research"));
                // The journey detail keeps the vehicle amount under the PO number.
                Assert.Equal(1520m, Db.Scalar("SELECT total_money_vehicle FROM tb_detail_journey WHERE po_id_dept = '1/2567'"));

                // Clicking the row loads the number and subject back into text boxes.
                Grid(f, "dgMain", "dgMain_CellClick");
                Assert.Equal("1/2567", Ui.Get<TextBox>(f, "txtPoIdDept").Text);
                Assert.Equal("นำเสนอผลงานวิจัย", Ui.Get<TextBox>(f, "txtPoObject").Text);
            });
        }

        [Fact]
        public void FundPoFromTheMenuSavesOpensItsDetailsAndPrints()
        {
            Ui.Run(() =>
            {
                SeedFund();
                // The fund menu is reached through the PO type menu's button2.
                frmMenuTypePo menu = Ui.Show(new frmMenuTypePo(User, Seed.Citizen, "กกง", "กกง05", "", ""));
                Ui.Call(menu, "button2_Click");
                frmManuFund_po fundMenu = Opened<frmManuFund_po>();
                Ui.Call(fundMenu, "btnFundPerform_Click");
                frmpo_fundPerform f = Opened<frmpo_fundPerform>();
                Year(f);
                Ui.Type(f, "txtActivities", FundActivity);
                Grid(f, "dgProject_activities", "dgProject_activities_CellDoubleClick");
                // Two pickers are prepared in turn, one for the PO owner and one for the supplies
                // staff.
                PickPerson();
                Ui.Call(f, "btnOwnPo_Click");
                PickPerson();
                Ui.Call(f, "btnStaffSupplies_Click");
                // The vendor picker takes its first row, the one approved vendor 1000000001.
                Ui.OnDialog<finance_project.BoxData.BoxParties>(b => Ui.Call(b, "dgMain_CellDoubleClick", null, null));
                Ui.Call(f, "btnParties_Click");
                Ui.Get<ComboBox>(f, "cboExpenditure").SelectedValue = "310";
                Ui.Type(f, "txtPoObject", "ซื้อวัสดุกองทุน");
                Ui.Type(f, "txtsubject", "ขออนุมัติซื้อวัสดุ");
                Ui.Type(f, "txtMoneyPo", "5000");
                Ui.Call(f, "btnSave_Click");
                // The first fund PO is 1/2567 of type 18. Its subject goes to tb_po_fund and its
                // vendor to po_parties.
                DataTable po = Db.Table("SELECT po_id_dept, type_po_id, money_po, supplies_id FROM po_main");
                Assert.Single(po.Rows);
                Assert.Equal("1/2567", po.Rows[0]["po_id_dept"]);
                Assert.Equal("18", po.Rows[0]["type_po_id"]);
                Assert.Equal(5000m, po.Rows[0]["money_po"]);
                Assert.Equal("ขออนุมัติซื้อวัสดุ", Db.Scalar("SELECT subject FROM tb_po_fund WHERE po_id_dept = '1/2567'"));
                Assert.Equal("1000000001", Db.Scalar("SELECT ref_parties_id FROM po_parties WHERE po_id_dept = '1/2567'"));

                // Saving opens the detail form for the new PO without any further click.
                frmDetailPo_fund detail = Opened<frmDetailPo_fund>();
                Assert.Equal("1/2567", Ui.Get<Label>(detail, "lblPoIdDept").Text);
                Ui.Type(detail, "txtList", "กระดาษ A4");
                // A detail of 6000 exceeds the PO's 5000, so it is refused with a message.
                Ui.Type(detail, "txtMoney_fund", "6000");
                Ui.Call(detail, "btnSave_Click");
                Assert.Contains("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", Ui.Messages);
                Ui.Type(detail, "txtMoney_fund", "3000");
                Ui.Call(detail, "btnSave_Click");
                Assert.Equal(3000m, Db.Scalar("SELECT money_fact FROM tb_detail_fund WHERE po_id_dept = '1/2567'"));
                // Selecting a saved line disables Save. Cancel re-enables it and clears the
                // inputs.
                Grid(detail, "dgMain", "dgMain_CellClick");
                Assert.False(Ui.Get<Button>(detail, "btnSave").Enabled);
                Ui.Get<Button>(detail, "btnCancle").PerformClick();
                Assert.True(Ui.Get<Button>(detail, "btnSave").Enabled);
                Assert.Equal("", Ui.Get<TextBox>(detail, "txtList").Text);

                Ui.Call(detail, "btnPrint_Click");
                // The memo report shows the detail text and the PO amount preformatted as
                // "5,000.00".
                DataTable memo = ViewerData(Opened<frmReportPo_fund>());
                Assert.Single(memo.Rows);
                Assert.Equal("กระดาษ A4", memo.Rows[0]["fact"]);
                Assert.Equal("5,000.00", memo.Rows[0]["money_po"]);
                Ui.Call(detail, "btnPrintAttachment_Click");
                // The attachment report shows the detail amount as a double.
                DataTable attachment = ViewerData(Opened<frmReportAttachment>());
                Assert.Single(attachment.Rows);
                Assert.Equal(3000.0, attachment.Rows[0]["money_fact"]);

                // Reopening the fund form and clicking the saved PO loads it for editing.
                Ui.Call(fundMenu, "btnFundPerform_Click");
                frmpo_fundPerform again = Opened<frmpo_fundPerform>();
                Year(again);
                Ui.Type(again, "txtActivities", FundActivity);
                Grid(again, "dgProject_activities", "dgProject_activities_CellDoubleClick");
                Grid(again, "dgMain", "dgMain_CellClick");
                Assert.Equal("1/2567", Ui.Get<TextBox>(again, "txtPoIdDept").Text);
                Assert.Equal("ขออนุมัติซื้อวัสดุ", Ui.Get<TextBox>(again, "txtsubject").Text);
                Ui.Type(again, "txtPoObject", "ซื้อวัสดุสำนักงานกองทุน");
                Ui.Call(again, "btnEdit_Click");
                Assert.Equal("ซื้อวัสดุสำนักงานกองทุน", Db.Scalar("SELECT po_object FROM po_main WHERE po_id_dept = '1/2567'"));
                // Editing the subject keeps the PO's vendor link.
                Assert.Equal("1000000001", Db.Scalar("SELECT ref_parties_id FROM po_parties WHERE po_id_dept = '1/2567'"));
            });
        }

        [Fact]
        public void FundInspectionIsSavedAndItsReportsPrinted()
        {
            Ui.Run(() =>
            {
                SeedFund();
                InsertFundPo();
                // The detail form is opened directly for the seeded PO, with the user, department,
                // PO number, project, citizen and activity as arguments.
                frmDetailPo_fund detail = Ui.Show(new frmDetailPo_fund(User, "กกง", "1/2567", FundProject, Seed.Citizen, FundActivity));
                // button1 opens the inspection form for the same PO.
                Ui.Call(detail, "button1_Click");
                frmMidCheck_fund f = Opened<frmMidCheck_fund>();
                Assert.Equal("1/2567", Ui.Get<Label>(f, "lblPoIdDept").Text);
                // Selecting the PO's one detail line fills txtList.
                Grid(f, "dgMain", "dgMain_CellClick");
                Assert.Equal("กระดาษ A4", Ui.Get<TextBox>(f, "txtList").Text);
                Ui.Call(f, "btnCheck_Click");
                // The committee search matches the seeded member's name, and a double-click adds
                // the member as inspector.
                Ui.Type(f, "txtKeywordCheck", "กรรมการ");
                Grid(f, "dgCheck", "dgCheck_CellDoubleClick");
                Ui.Call(f, "button2_Click");
                // The supplies inspector is found by name and saved into tb_check_sup_fund.
                Ui.Type(f, "txtKeywork_supply", "สมชาย");
                Grid(f, "dgcheck_supply", "dgcheck_supply_CellDoubleClick");
                Ui.Type(f, "txtbill_id", "B-01");
                Ui.Type(f, "txtbill_num", "เล่ม 1");
                Ui.Type(f, "mskDate_bill", "05/03/2567");
                Ui.Type(f, "mskDateRecieve", "06/03/2567");
                Ui.Call(f, "btnSave_Click");
                // The inspection row carries the bill and the PO's vendor.
                DataTable check = Db.Table("SELECT bill_id, parties_id FROM tb_detail_check_fund");
                Assert.Single(check.Rows);
                Assert.Equal("B-01", check.Rows[0]["bill_id"]);
                Assert.Equal("1000000001", check.Rows[0]["parties_id"]);
                Assert.Equal("1000000000009", Db.Scalar("SELECT citizen_id FROM tb_check_fund"));
                Assert.Equal(Seed.Citizen, Db.Scalar("SELECT citizen_id FROM tb_check_sup_fund"));

                // The saved inspection row is selected before printing.
                Grid(f, "dgMain2", "dgMain2_CellClick");
                // A second vendor of the order does not repeat the check row.
                Db.Exec("INSERT INTO tb_parties (parties_id, parties_name, status_approve) VALUES ('1000000002', 'ร้านถ่ายเอกสาร', '1')");
                // Copies the existing link row for the second vendor, giving the PO two vendors.
                Db.Exec("INSERT INTO po_parties (po_id_dept, ref_project_id, ref_parties_id) SELECT po_id_dept, ref_project_id, '1000000002' FROM po_parties");
                Ui.Call(f, "btnPrint_check_Click");
                DataTable committee = ViewerData(Opened<frmReportCheck_fund>());
                // The committee report still has one row, with the first vendor. checkName has two
                // spaces between the first and last names.
                Assert.Single(committee.Rows);
                Assert.Equal("ร้านเครื่องเขียน", committee.Rows[0]["parties_name"]);
                Assert.Equal("นายกรรมการ  ตรวจรับ", committee.Rows[0]["checkName"]);
                Ui.Call(f, "btnPrintChek_sup_Click");
                DataTable inspector = ViewerData(Opened<frmReportCheck_sup_fund>());
                Assert.Single(inspector.Rows);
                // The inspector report names check kind 03.
                Assert.Equal("ผู้ตรวจรับพัสดุ", inspector.Rows[0]["type_check_name"]);

                Ui.Call(detail, "btnPrintAttachment_Click");
                DataTable attachment = ViewerData(Opened<frmReportAttachment>());
                // Once the inspection exists, the attachment also carries the vendor name and the
                // bill.
                Assert.Equal("ร้านเครื่องเขียน", attachment.Rows[0]["parties_name"]);
                Assert.Equal("B-01", attachment.Rows[0]["bill_id"]);

                Ui.Type(f, "txtbill_id", "B-02");
                Ui.Type(f, "txtbill_num", "เล่ม 2");
                Ui.Type(f, "mskDate_bill", "10/03/2567");
                Ui.Type(f, "mskDateRecieve", "11/03/2567");
                Ui.Call(f, "btnSave_Click");
                // A second bill adds a second row to dgMain2.
                Assert.Equal(2, Ui.Get<DataGridView>(f, "dgMain2").Rows.Count);
                // Row 1 is the second inspection. Editing its bill changes that row alone, so
                // exactly one B-03 exists.
                Grid(f, "dgMain2", "dgMain2_CellClick", 1);
                Ui.Type(f, "txtbill_id", "B-03");
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_detail_check_fund WHERE bill_id = 'B-03'")));
            });
        }

        [Fact]
        public void FundCertificatesAreSavedAndPrinted()
        {
            Ui.Run(() =>
            {
                SeedFund();
                InsertFundPo();
                // The inspection form is opened directly, and its button1 opens the certificate
                // form.
                frmMidCheck_fund check = Ui.Show(new frmMidCheck_fund(User, "กกง", "1/2567", FundProject, Seed.Citizen, FundActivity));
                Ui.Call(check, "button1_Click");
                frmPrintCertific_fund cer = Opened<frmPrintCertific_fund>();
                // Selects the PO's detail line that certificates are written for.
                Grid(cer, "dgMain", "dgMain_CellClick");
                // Fills one certificate: approver through the picker, position, date, note and
                // amount, then saves.
                Action<string, string, string> certificate = (date, note, money) =>
                {
                    PickPerson();
                    Ui.Call(cer, "btnAgreePo_Click");
                    Ui.Type(cer, "txtAgreePosition", "นักวิชาการเงิน");
                    Ui.Type(cer, "mskDate_bill", date);
                    Ui.Type(cer, "txtNote", note);
                    Ui.Type(cer, "txtMoneyBook", money);
                    Ui.Call(cer, "btnSave_Click");
                };
                certificate("07/03/2567", "ค่าพาหนะ", "250");
                Assert.Equal(250m, Db.Scalar("SELECT money_bill FROM tb_certific_fund"));
                Ui.Call(cer, "btnPrint_Click");
                DataTable rows = ViewerData(Opened<frmReportCertific_fund>());
                Assert.Single(rows.Rows);
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["ผู้ขอเบิก"]);
                // The report shows the requester's full name and the amount as a double.
                Assert.Equal(250.0, rows.Rows[0]["money_bill"]);

                // A second certificate of the item is picked, edited and deleted on its own.
                certificate("08/03/2567", "ค่าที่พัก", "400");
                // Row 1 is the second certificate. Editing changes only its amount, and deleting
                // removes only it.
                Grid(cer, "dgMain2", "dgMain2_CellClick", 1);
                Assert.Equal("ค่าที่พัก", Ui.Get<TextBox>(cer, "txtNote").Text);
                Ui.Type(cer, "txtMoneyBook", "450");
                Ui.Call(cer, "btnEdit_Click");
                Assert.Equal(250m, Db.Scalar("SELECT money_bill FROM tb_certific_fund WHERE cer_detail = 'ค่าพาหนะ'"));
                Assert.Equal(450m, Db.Scalar("SELECT money_bill FROM tb_certific_fund WHERE cer_detail = 'ค่าที่พัก'"));
                Ui.Call(cer, "btnDelete_Click");
                Assert.Equal("ค่าพาหนะ", Db.Scalar("SELECT cer_detail FROM tb_certific_fund"));

                // button3 of the inspection form opens the book-certificate form.
                Ui.Call(check, "button3_Click");
                frmPrintBookCer_fund book = Opened<frmPrintBookCer_fund>();
                Grid(book, "dgMain", "dgMain_CellClick");
                // Fills one book certificate with its detail, number, date range and amount, then
                // saves.
                Action<string, string, string, string, string> bookCertificate = (detail, number, start, stop, money) =>
                {
                    Ui.Type(book, "txtDetail_book", detail);
                    Ui.Type(book, "txtNum_book", number);
                    Ui.Type(book, "txtForpay", "ประชุมกองทุน");
                    Ui.Type(book, "mskDate_start", start);
                    Ui.Type(book, "mskDate_stop", stop);
                    Ui.Type(book, "txtLocation", "ห้องประชุม 1");
                    Ui.Type(book, "txtMoneyBook", money);
                    Ui.Call(book, "btnSave_Click");
                };
                bookCertificate("ค่าเช่าห้องประชุม", "1", "08/03/2567", "09/03/2567", "1200");
                Assert.Equal(1200m, Db.Scalar("SELECT money_bookcer FROM tb_cerbook_fund"));
                Ui.Call(book, "btnPrint_Click");
                rows = ViewerData(Opened<frmReportBookCer_fund>());
                Assert.Single(rows.Rows);
                Assert.Equal("ค่าเช่าห้องประชุม", rows.Rows[0]["detail_bookcer"]);
                // In this report the money_po column carries the certificate amount, 1200.
                Assert.Equal(1200.0, rows.Rows[0]["money_po"]);

                bookCertificate("ค่าอาหารว่าง", "2", "10/03/2567", "10/03/2567", "300");
                // Row 1 is the second certificate, 300, edited to 350 and then deleted, leaving
                // number 1.
                Grid(book, "dgMain2", "dgMain2_CellClick", 1);
                Assert.Equal("ค่าอาหารว่าง", Ui.Get<TextBox>(book, "txtDetail_book").Text);
                Ui.Type(book, "txtMoneyBook", "350");
                Ui.Call(book, "btnEdit_Click");
                Assert.Equal(1200m, Db.Scalar("SELECT money_bookcer FROM tb_cerbook_fund WHERE num_bookcer = '1'"));
                Assert.Equal(350m, Db.Scalar("SELECT money_bookcer FROM tb_cerbook_fund WHERE num_bookcer = '2'"));
                Ui.Call(book, "btnDelete_Click");
                Assert.Equal("1", Db.Scalar("SELECT num_bookcer FROM tb_cerbook_fund"));
            });
        }

        [Fact]
        public void FundUtilityMemoShowsTheMemoRows()
        {
            Ui.Run(() =>
            {
                SeedFund();
                InsertPo("1/2567", "18", 1500m, "ค่าสาธารณูปโภคกองทุน", FundProject, FundActivity);
                // The memo row the report reads for PO 1/2567, tied to rule 1.
                Db.Exec("INSERT INTO tb_public_fund (po_id_dept, project_id, project_activities_id, subject_fund, book_id, book_date, source, fact, consider, ref_num_rule) VALUES ('1/2567', @p, @a, 'ขออนุมัติเบิกค่าไฟฟ้า', 'ที่ 2/2567', '01/03/2567', 'กองทุน', 'ค่าไฟฟ้าเดือนมีนาคม', 'เห็นควรอนุมัติ', '1')", "@p", FundProject, "@a", FundActivity);
                // The report form takes the citizen, project and PO number, and binds its rows
                // when shown.
                frmReportPublic_fund f = Ui.Show(new frmReportPublic_fund(Seed.Citizen, FundProject, "1/2567"));
                DataTable rows = ViewerData(f);
                Assert.Single(rows.Rows);
                Assert.Equal("ค่าไฟฟ้าเดือนมีนาคม", rows.Rows[0]["fact"]);
                // The PO amount arrives preformatted as "1,500.00", and the owner's full name
                // arrives as ownName.
                Assert.Equal("1,500.00", rows.Rows[0]["money_po"]);
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["ownName"]);
            });
        }

        [Fact]
        public void FundOtherPoFromTheMenuSavesWithItsPayeesAndReadsBack()
        {
            Ui.Run(() =>
            {
                SeedFund();
                frmMenuTypePo menu = Ui.Show(new frmMenuTypePo(User, Seed.Citizen, "กกง", "กกง05", "", ""));
                Ui.Call(menu, "button2_Click");
                // The fund menu's second button opens the other-fund PO form.
                Ui.Call(Opened<frmManuFund_po>(), "btnFundOther_Click");
                frmpo_fundOther f = Opened<frmpo_fundOther>();
                Year(f);
                Ui.Type(f, "txtActivities", FundActivity);
                Grid(f, "dgProject_activities", "dgProject_activities_CellDoubleClick");
                Ui.Type(f, "txt_own_po_name", "สมชาย");
                Grid(f, "dg_showperson", "dg_showperson_CellDoubleClick");
                Ui.Type(f, "txt_sub_parties_name", "สมศรี");
                // dg_showperson serves both searches, so a double-click after the payee search
                // adds the sub payee.
                Grid(f, "dg_showperson", "dg_showperson_CellDoubleClick");
                Ui.Get<ComboBox>(f, "cboExpenditure").SelectedValue = "310";
                Ui.Type(f, "txt_po_object", "ค่าตอบแทนวิทยากรกองทุน");
                Ui.Type(f, "txtMoneyPo", "60000");
                Ui.Call(f, "btnSave_Click");
                Assert.Contains(Ui.Messages, m => m.StartsWith("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือในหมวดเงิน"));
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM po_main")));

                // 2500 fits, saving PO 1/2567 with type 19 and its sub payee link.
                Ui.Type(f, "txtMoneyPo", "2500");
                Ui.Call(f, "btnSave_Click");
                DataTable po = Db.Table("SELECT po_id_dept, type_po_id, money_po, own_po FROM po_main");
                Assert.Single(po.Rows);
                Assert.Equal("19", po.Rows[0]["type_po_id"]);
                Assert.Equal(2500m, po.Rows[0]["money_po"]);
                Assert.Equal("3100000000001", Db.Scalar("SELECT ref_sub_parties_id FROM po_sub_parties WHERE po_id_dept = '1/2567'"));

                // A second PO gets the next number, 2/2567.
                Ui.Type(f, "txt_own_po_name", "สมชาย");
                Grid(f, "dg_showperson", "dg_showperson_CellDoubleClick");
                Ui.Type(f, "txt_po_object", "ค่าวัสดุกองทุน");
                Ui.Type(f, "txtMoneyPo", "1000");
                Ui.Call(f, "btnSave_Click");
                Assert.Equal(1000m, Db.Scalar("SELECT money_po FROM po_main WHERE po_id_dept = '2/2567'"));

                // Row 1 of the list holds 1/2567, the earlier PO, and clicking it reloads its
                // subject and sub payees.
                Grid(f, "dgMain", "dgMain_CellClick", 1);
                Assert.Equal("1/2567", Ui.Get<Label>(f, "lblPoIdDept").Text);
                Assert.Equal("ค่าตอบแทนวิทยากรกองทุน", Ui.Get<TextBox>(f, "txt_po_object").Text);
                // Each sub payee is listed as the full name followed by the citizen id.
                Assert.Equal(new[] { "นางสมศรี มีสุข 3100000000001" }, Ui.Get<ListBox>(f, "list_sub_parties").Items.Cast<object>().Select(i => i.ToString()));
            });
        }

        [Fact]
        public void PurchaseContractGuaranteeSavesReadsBackEditsAndDeletes()
        {
            Ui.Run(() =>
            {
                SeedPledges(false);
                frmAddContract_Pledge f = Ui.Show(new frmAddContract_Pledge(User));
                Ui.Type(f, "txtShopName", "บริษัทก่อสร้าง");
                // With only the shop name filled, saving warns that data is missing.
                Ui.Call(f, "btnSave_Click");
                Assert.Contains("กรุณากรอกข้อมูลให้ครบ", Ui.Messages);

                Ui.Get<ComboBox>(f, "cboTypeContract").SelectedValue = "1";
                Ui.Type(f, "txtDetailShop", "จ้างซ่อมอาคาร");
                Ui.Type(f, "txtContractNum", "สัญญา 9/2567");
                Ui.Type(f, "mskDateContract", "01/03/2567");
                Ui.Type(f, "mskDateEnd", "01/03/2568");
                Ui.Get<ComboBox>(f, "cboTypePledge").SelectedValue = "1";
                Ui.Type(f, "txtBankName", "ธนาคารออมสิน");
                Ui.Type(f, "txtCheckNo", "LG-99");
                // With guarantee kind 1, the typed bill number is saved as empty.
                Ui.Type(f, "txtBillNo", "ไม่ใช้");
                Ui.Type(f, "txtMoneyPledge", "12500");
                Ui.Call(f, "btnSave_Click");
                // A new contract is stored uncut (status_cut '0') and not linked to a PO.
                DataTable row = Db.Table("SELECT type_contract, shop_name, date_end, type_pledge, money_pledge, bank_name_f, bill_no, status_cut, ref_po_id_dept FROM tb_detail_pledge");
                Assert.Single(row.Rows);
                Assert.Equal("1", row.Rows[0]["type_contract"]);
                Assert.Equal("01/03/2568", row.Rows[0]["date_end"]);
                Assert.Equal(12500m, row.Rows[0]["money_pledge"]);
                Assert.Equal("ธนาคารออมสิน", row.Rows[0]["bank_name_f"]);
                Assert.Equal("", row.Rows[0]["bill_no"]);
                Assert.Equal("0", row.Rows[0]["status_cut"]);

                // The saved contract is clicked to load it, and clicked again before deleting.
                Grid(f, "dgMain", "dgMain_CellClick");
                Assert.Equal("สัญญา 9/2567", Ui.Get<TextBox>(f, "txtContractNum").Text);
                Ui.Type(f, "txtMoneyPledge", "13000");
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal(13000m, Db.Scalar("SELECT money_pledge FROM tb_detail_pledge"));

                Grid(f, "dgMain", "dgMain_CellClick");
                Ui.Call(f, "btnDel_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_detail_pledge")));
            });
        }

        [Fact]
        public void LeaseContractGuaranteeKeepsToLeaseRows()
        {
            Ui.Run(() =>
            {
                SeedPledges(true);
                // The lease form lists only lease rows (type 3), so the cut purchase row is not
                // shown.
                frmAddLease_Place f = Ui.Show(new frmAddLease_Place());
                DataGridView grid = Ui.Get<DataGridView>(f, "dgMain");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("ร้านกาแฟ", grid.Rows[0].Cells[1].Value);
                Ui.Type(f, "txtShopName", "ร้านถ่ายเอกสาร");
                Ui.Type(f, "txtContractNum", "เช่า 2/2567");
                Ui.Get<ComboBox>(f, "cboTypePledge").SelectedValue = "2";
                Ui.Type(f, "txtBillNo", "R-88");
                Ui.Type(f, "mskDateBill", "02/03/2567");
                Ui.Type(f, "txtMoneyPledge", "2000");
                Ui.Call(f, "btnSave_Click");
                // A new lease is saved as type 3 with its bill number and date, and the grid grows
                // to two rows.
                DataTable row = Db.Table("SELECT type_contract, type_pledge, bill_no, date_bill, bank_name_f FROM tb_detail_pledge WHERE shop_name = 'ร้านถ่ายเอกสาร'");
                Assert.Single(row.Rows);
                Assert.Equal("3", row.Rows[0]["type_contract"]);
                Assert.Equal("R-88", row.Rows[0]["bill_no"]);
                Assert.Equal("02/03/2567", row.Rows[0]["date_bill"]);
                Assert.Equal(2, grid.Rows.Count);
            });
        }

        [Fact]
        public void CuttingAContractMarksItCutAndDropsItFromTheList()
        {
            Ui.Run(() =>
            {
                SeedPledges(true);
                // The cut form lists only contracts not yet cut, here the lease row.
                frmCut_contract_pledge f = Ui.Show(new frmCut_contract_pledge(User));
                DataGridView grid = Ui.Get<DataGridView>(f, "dgMain");
                Assert.Equal(1, grid.Rows.Count);
                // Cutting with no row selected warns and changes nothing.
                Ui.Call(f, "btnCut_Click");
                Assert.Contains("กรุณาคลิกเลือกสัญญาที่ต้องการตัด", Ui.Messages);

                Grid(f, "dgMain", "dgMain_CellClick");
                Assert.Equal("ร้านกาแฟ", Ui.Get<TextBox>(f, "txtShopName").Text);
                // Cutting stores status '1', the cut date and the user, and the row leaves the
                // list.
                Ui.Type(f, "mskDateCut", "20/03/2567");
                Ui.Call(f, "btnCut_Click");
                DataTable row = Db.Table("SELECT status_cut, date_cut, user_update FROM tb_detail_pledge WHERE shop_name = 'ร้านกาแฟ'");
                Assert.Equal("1", row.Rows[0]["status_cut"]);
                Assert.Equal("20/03/2567", row.Rows[0]["date_cut"]);
                Assert.Equal(User, row.Rows[0]["user_update"]);
                Assert.Equal(0, grid.Rows.Count);
            });
        }

        [Fact]
        public void PledgeWithdrawalPoSavesTakesACutGuaranteeAndPrints()
        {
            Ui.Run(() =>
            {
                SeedPoProject();
                // SeedFund adds the approved vendor, whose tax id is searched below.
                SeedFund();
                SeedPledges(true);
                Db.Exec("DELETE FROM type_po WHERE type_po_id = '21'");
                Db.Exec("INSERT INTO type_po (type_po_id, type_po_detail) VALUES ('21', 'ถอนเงินมัดจำสัญญา')");
                Db.Exec("DELETE FROM tb_po_pledge");

                // A menu for department กกง01 refuses the pledge PO, and no pledge form opens.
                frmMenuTypePo other = Ui.Show(new frmMenuTypePo(User, Seed.Citizen, "กกง", "กกง01", "", ""));
                Ui.Call(other, "btnPo_pledge_Click");
                Assert.Contains("ชุดเบิกประเภทนี้สำหรับงานพัสดุเท่านั้น", Ui.Messages);
                Assert.Empty(Application.OpenForms.OfType<frmPo_pledge>());

                frmMenuTypePo menu = Ui.Show(new frmMenuTypePo(User, Seed.Citizen, "กกง", "กกง05", "", ""));
                Ui.Call(menu, "btnPo_pledge_Click");
                frmPo_pledge f = Opened<frmPo_pledge>();
                Year(f);
                Ui.Type(f, "txtActivities", Seed.ActivityId);
                Grid(f, "dgProject_activities", "dgProject_activities_CellDoubleClick");
                Ui.Type(f, "txt_own_po_name", "สมชาย");
                Grid(f, "dg_showperson", "dg_showperson_CellDoubleClick");
                // Searching by the vendor's tax id lists vendor 1000000001, and a double-click
                // picks it.
                Ui.Type(f, "txt_parties_name", "1234567890123");
                Grid(f, "dg_showperson", "dg_showperson_CellDoubleClick");
                // The two pickers fill the agreeing person and the approver. The agreeing person
                // is saved as agree.
                PickPerson();
                Ui.Call(f, "button1_Click");
                PickPerson();
                Ui.Call(f, "btnApprovePo_Click");
                Ui.Get<ComboBox>(f, "cbo_expenditure").SelectedValue = "310";
                Ui.Type(f, "txt_book_id", "ที่ 7/2567");
                Ui.Type(f, "txtAddress", "ถนนสุขุมวิท");
                Ui.Type(f, "txt_po_object", "ถอนหลักประกันสัญญาซื้อคอมพิวเตอร์");
                Ui.Type(f, "txtMoneyPo", "4000");
                Ui.Call(f, "btnSave_Click");
                DataTable po = Db.Table("SELECT po_id_dept, type_po_id, money_po, own_po FROM po_main");
                Assert.Single(po.Rows);
                Assert.Equal("21", po.Rows[0]["type_po_id"]);
                Assert.Equal(4000m, po.Rows[0]["money_po"]);
                // The pledge PO is type 21 of 4000, with its book number and agreeing person in
                // tb_po_pledge.
                Assert.Equal("ที่ 7/2567", Db.Scalar("SELECT book_id FROM tb_po_pledge WHERE ref_po_id_dept = '1/2567'"));
                Assert.Equal(Seed.Citizen, Db.Scalar("SELECT agree FROM tb_po_pledge WHERE ref_po_id_dept = '1/2567'"));
                Assert.Equal("1000000001", Db.Scalar("SELECT ref_parties_id FROM po_parties WHERE po_id_dept = '1/2567'"));

                Grid(f, "dgMain", "dgMain_CellClick");
                Assert.Equal("1/2567", Ui.Get<TextBox>(f, "txtPoIdDept").Text);
                Assert.Equal("ถนนสุขุมวิท", Ui.Get<TextBox>(f, "txtAddress").Text);

                // The detail form offers the cut contract that has no PO yet. Saving a period
                // links it to 1/2567, and it leaves the list.
                Ui.Call(f, "btnDetail_Click");
                frmDetail_po_pledge detail = Opened<frmDetail_po_pledge>();
                DataGridView contracts = Ui.Get<DataGridView>(detail, "dgContract");
                Assert.Equal(1, contracts.Rows.Count);
                Grid(detail, "dgContract", "dgContract_CellClick");
                Ui.Type(detail, "txtPeriodNum", "1");
                Ui.Type(detail, "txtMoneyPeriod", "4000");
                Ui.Call(detail, "btnSave_Click");
                Assert.Equal("1/2567", Db.Scalar("SELECT ref_po_id_dept FROM tb_detail_pledge WHERE shop_name = 'บริษัทคอมพิวเตอร์'"));
                Assert.Equal(0, contracts.Rows.Count);

                Ui.Call(detail, "btnPrint_Click");
                DataTable rows = ViewerData(Opened<frmReport.frmReportDetailPo_pledge>());
                Assert.Single(rows.Rows);
                Assert.Equal("บริษัทคอมพิวเตอร์", rows.Rows[0]["shop_name"]);
                // detail_money is built from the contract's amount, guarantee kind, bank, check
                // number and check date.
                Assert.Equal("4,000.00 บาท  หนังสือค้ำประกัน ธนาคารกรุงไทย เลขที่ LG-01 ลงวันที่ 25/01/2566", rows.Rows[0]["detail_money"]);
                Assert.Equal(4000.0, rows.Rows[0]["money_period"]);

                Ui.Call(f, "btnPrint_Click");
                // The PO report lists the linked contract's number and the agreeing person's name.
                rows = ViewerData(Opened<frmReport.frmReportPledgePo>());
                Assert.Single(rows.Rows);
                Assert.Equal("สัญญา 5/2566", rows.Rows[0]["contract_num"]);
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["AgreeName"]);
            });
        }

        [Fact]
        public void ResearchPoTakesTheNextNumberAndAnExpiredProjectIsLocked()
        {
            Ui.Run(() =>
            {
                SeedPoProject();
                InsertPo("1/2567", "06", 1000m, "ชุดเบิกเดิม");
                // The counter already shows 1/2567 used for this activity and year, so the next
                // save takes 2/2567.
                Db.Exec("INSERT INTO tb_po_id_dept (ref_activity_id, ref_yr, value1, value_display) VALUES ('กกง05', '67', 1, '1/2567')");
                frm_po_reseach f = Ui.Show(new frm_po_reseach(User, Seed.Citizen, "สวพ", "กกง05", "", ""));
                Year(f);
                Ui.Type(f, "txtActivities", Seed.ActivityId);
                Grid(f, "dgProject_activities", "dgProject_activities_CellDoubleClick");
                Ui.Type(f, "msk_date", "15/03/2567");
                Ui.Type(f, "txt_own_po_name", "สมชาย");
                Grid(f, "dg_showperson", "dg_showperson_CellDoubleClick");
                Ui.Get<ComboBox>(f, "cbo_expenditure").SelectedValue = "310";
                Ui.Type(f, "txt_po_object", "ทุนวิจัยงวดที่ 2");
                Ui.Type(f, "txtMoneyPo", "2000");
                Ui.Call(f, "btn_save_po_Click");
                Assert.Equal(2000m, Db.Scalar("SELECT money_po FROM po_main WHERE po_id_dept = '2/2567'"));

                // Moving the expiry to yesterday and picking the activity again locks the form.
                Db.Exec("UPDATE tb_project_activities SET date_expire = @d WHERE project_activities_id = @a", "@d", DateTime.Today.AddDays(-1), "@a", Seed.ActivityId);
                Ui.Type(f, "txtActivities", Seed.ActivityId);
                Grid(f, "dgProject_activities", "dgProject_activities_CellDoubleClick");
                // The entry group is disabled and the expiry panel is shown, so the save adds no
                // PO and the count stays at 2.
                Assert.False(Ui.Get<GroupBox>(f, "g2").Enabled);
                Assert.True(Ui.Get<Panel>(f, "pnExpire").Visible);
                Ui.Call(f, "btn_save_po_Click");
                Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM po_main")));
            });
        }
    }
}
