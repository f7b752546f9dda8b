/*
 * Exercises the purchasing forms end to end: each test seeds rows with SQL, opens a form, fills
 * its controls, passes handler names such as btnSave_Click to Ui.Call, then checks stored rows,
 * grid sources, messages or report data. SeedPurchase, or SeedPlanLookups built on it, resets the
 * tables. OpenAgreePrice or OpenInstant then selects the seeded activity. FillAgreePrice and Pick
 * complete the fields through the modal picker boxes, and Grid acts as a click on a grid row.
 * Within a test the steps must keep their order, because later assertions read rows that earlier
 * steps wrote.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace finance_project.Tests
{
    /// <summary>
    /// Every test wraps its body in Ui.Run and reseeds the tables it reads, so no test depends on
    /// rows another test left behind.
    /// </summary>
    public class ProcurementTests
    {
        /// <summary>
        /// Login name passed to each form constructor that takes a user as its first argument.
        /// </summary>
        const string User = "ผู้ดูแลระบบ";
        /// <summary>
        /// PO number the tests expect the first PO of the seeded activity to get once the PO tables
        /// are cleared: sequence 1 of the year shown as 2567.
        /// </summary>
        const string Po1 = "1/2567";

        /// <summary>
        /// Keeps exactly one lookup row per key across runs. The DELETE by key comes before the
        /// INSERT, so a row left by an earlier run cannot collide with the new one. The key value
        /// is a parameter, but the table and column names are joined into the SQL text, so only
        /// fixed names are passed here.
        /// </summary>
        static void Upsert(string table, string key, string id, string insert)
        {
            Db.Exec("DELETE FROM " + table + " WHERE " + key + " = @id", "@id", id);
            Db.Exec(insert);
        }

        /// <summary>The project open until expire, 50,000 of materials (330) in its activity, the purchase lookups, one approved vendor and no POs.</summary>
        static void SeedPurchase(DateTime expire)
        {
            Seed.Project(expire);
            Upsert("type_po", "type_po_id", "01", "INSERT INTO type_po (type_po_id, type_po_detail) VALUES ('01', 'จัดซื้อจัดจ้าง')");
            Upsert("type_po", "type_po_id", "12", "INSERT INTO type_po (type_po_id, type_po_detail) VALUES ('12', 'ตกลงราคากรณีจำเป็นเร่งด่วน')");
            Upsert("ref_expenditure", "expenditure_id", "330", "INSERT INTO ref_expenditure (expenditure_id, expenditure_name, group_expenditrue_id) VALUES ('330', 'ค่าวัสดุ', '300')");
            // Expenditure lines of the activity are removed before the single 50,000 materials
            // line is inserted, so the budget the forms check is exactly that line, whatever
            // earlier runs stored.
            Db.Exec("DELETE FROM project_detail_expenditure WHERE project_activities_id = @a", "@a", Seed.ActivityId);
            Db.Exec("INSERT INTO project_detail_expenditure (ref_project_id, project_activities_id, ref_group_expenditure, expenditure_id, money_expenditure) VALUES (@p, @a, '300', '330', 50000)", "@p", Seed.ProjectId, "@a", Seed.ActivityId);
            Upsert("type_purchase", "type_p_id", "1", "INSERT INTO type_purchase (type_p_id, type_p_name) VALUES ('1', 'ซื้อ')");
            Upsert("type_gpsc", "type_id", "1", "INSERT INTO type_gpsc (type_id, type_name) VALUES ('1', 'วัสดุ')");
            Upsert("type_supply", "supply_id", "1", "INSERT INTO type_supply (supply_id, supply_name) VALUES ('1', 'วิธีเฉพาะเจาะจง')");
            Upsert("tb_unit", "id_unit", "1", "INSERT INTO tb_unit (id_unit, name_unit) VALUES ('1', 'ชิ้น')");
            Upsert("type_receive", "type_id", "1", "INSERT INTO type_receive (type_id, type_name) VALUES ('1', 'เงินสด')");
            Upsert("tb_parties", "parties_id", "1", "INSERT INTO tb_parties (parties_id, parties_name, tax_id, status_approve) VALUES ('1', 'ร้านทดสอบพาณิชย์', '1234567890123', '1')");
            // Clears every PO, committee, vendor-link, urgent-PO, sequence and plan table. The
            // next PO number therefore starts from nothing, and count assertions such as
            // Count("po_main") == "0" hold only for what the test itself wrote.
            foreach (string table in new[] { "po_main", "po_detail", "tb_po_id_dept", "po_mid_commit", "po_mid_check", "po_parties", "instant_po", "tb_po_current", "tb_plan_purchase" })
            {
                Db.Exec("DELETE FROM " + table);
            }
        }

        /// <summary>A purchase PO (materials, buying) of the seeded activity written straight to po_main, with its committee and vendor.</summary>
        static void InsertPo(string poId, string typePo, double money)
        {
            // Writes the same field values FillAgreePrice enters through the form. Money is the
            // only variable amount, and the fixed barcode 671050001 matches sequence 1. The
            // sequence table tb_po_id_dept is not updated, so rows written here do not move the
            // number the form would assign next.
            Db.Exec("INSERT INTO po_main (project_id, budget_id, po_id_dept, ref_budget, po_object, po_date, dept_id, type_po_id, expenditure_id, status_paid_id, status_work_id, own_po, money_po, supplies_id, agree_pc, barcode_id1, num_date_send, number_product, type_purchase, type_gpsc, own_dept, own_sub_dept, project_activities_id) VALUES (@p, @p, @po, 'A', 'ซื้อวัสดุสำนักงาน', '01/03/2567', 'กกง', @t, '330', '0', '0', @c, @m, @c, @c, '671050001', 7, '10', '1', '1', 'กองกลาง', 'งานการเงิน', @a)",
                "@p", Seed.ProjectId, "@po", poId, "@t", typePo, "@c", Seed.Citizen, "@m", money, "@a", Seed.ActivityId);
            // The committee row and the vendor row carry the same PO id, project, budget 'A' and
            // activity, so lookups that join them to po_main find this PO.
            Db.Exec("INSERT INTO po_mid_commit (po_id_dept, ref_project_id, ref_budget_id, commit_id, project_activities_id) VALUES (@po, @p, 'A', @c, @a)", "@po", poId, "@p", Seed.ProjectId, "@c", Seed.Citizen, "@a", Seed.ActivityId);
            Db.Exec("INSERT INTO po_parties (po_id_dept, ref_project_id, ref_budget_id, ref_parties_id, project_activities_id) VALUES (@po, @p, 'A', '1', @a)", "@po", poId, "@p", Seed.ProjectId, "@a", Seed.ActivityId);
        }

        /// <summary>
        /// Clicks a grid row the way a user would. WinForms throws if CurrentCell is set to a cell
        /// in a hidden column, so the loop walks to the first visible column, and the same column
        /// and row go into the event args the handler receives. A grid with no visible column or
        /// fewer rows than row+1 throws here instead.
        /// </summary>
        static void Grid(Form f, string grid, string handler, int row = 0)
        {
            DataGridView g = Ui.Get<DataGridView>(f, grid);
            int col = 0;
            // Example: with the key column hidden at index 0 and column 1 visible, col ends at 1.
            while (!g.Columns[col].Visible) { col++; }
            g.CurrentCell = g.Rows[row].Cells[col];
            Ui.Call(f, handler, g, new DataGridViewCellEventArgs(col, row));
        }

        static DataTable GridTable(Form f, string grid)
        {
            // The cast holds only when the form bound the grid to a DataTable; any other
            // DataSource makes it throw InvalidCastException.
            return (DataTable)Ui.Get<DataGridView>(f, grid).DataSource;
        }

        /// <summary>
        /// Reads the rows behind the form's report. The cast fails if the viewer's ReportSource is
        /// not a ReportDocument.
        /// </summary>
        static DataTable Report(Form f)
        {
            object source = Ui.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crystalReportViewer1").ReportSource;
            return (DataTable)((ReportDocument)source).DataSource;
        }

        /// <summary>Presses a picker button and double-clicks the first row of the modal box it opens.</summary>
        static void Pick<TBox>(Form f, string button) where TBox : Form
        {
            // The box is modal and opens during the button press, so the dgMain double-click is
            // set up before Ui.Call presses the button, not after.
            Ui.OnDialog<TBox>(box => Grid(box, "dgMain", "dgMain_CellDoubleClick"));
            Ui.Call(f, button);
        }

        /// <summary>
        /// Returns the count as text so assertions can compare it with strings such as "0".
        /// </summary>
        static string Count(string table)
        {
            return Db.Scalar("SELECT COUNT(*) FROM " + table).ToString();
        }

        /// <summary>frmAgreePrice_eGP as menuAgreePrice opens it, on the seeded activity.</summary>
        static frmAgreePrice_eGP OpenAgreePrice()
        {
            // The last two constructor arguments are left empty. "กกง05" is the activity code that
            // the sequence rows in PurchasePoNumberIsNextOfActivityAndYear and the report test key
            // on.
            frmAgreePrice_eGP f = Ui.Show(new frmAgreePrice_eGP(User, Seed.Citizen, "กกง", "กกง05", "", ""));
            Ui.Type(f, "txtActivities", Seed.ActivityId);
            // The activity must be chosen from the grid before the remaining fields mean anything;
            // the expiry panel and disabled Save checked in ExpiredProjectRefusesNewPo show up
            // after this step.
            Grid(f, "dgProject_activities", "dgProject_activities_CellDoubleClick");
            return f;
        }

        /// <summary>Every field a state-budget (A) purchase PO needs, the people and the vendor picked from their boxes.</summary>
        static void FillAgreePrice(frmAgreePrice_eGP f, string money)
        {
            // Owner, supplies staff, committee and approver each take the first person row of
            // their BoxData1 picker; the vendor takes the first row of BoxParties, which is vendor
            // '1' after SeedPurchase.
            Pick<BoxData1>(f, "btnOwnPo_Click");
            Pick<BoxData1>(f, "btnStaffSupplies_Click");
            Pick<BoxData1>(f, "btnCommit_Click");
            Pick<BoxData1>(f, "btnAgree_Click");
            Pick<BoxData.BoxParties>(f, "btnParties_Click");
            // Expenditure 330 is the only one with a budget line for the activity, so the amount
            // is checked against 50,000.
            Ui.Get<ComboBox>(f, "cboExpenditure").SelectedValue = "330";
            Ui.Type(f, "txtPoObject", "ซื้อวัสดุสำนักงาน");
            Ui.Type(f, "txtMoneyPo", money);
            Ui.Type(f, "txtNumDateSend", "7");
            Ui.Type(f, "txtNumber", "10");
            Ui.Type(f, "txtDept", "กองกลาง");
            Ui.Type(f, "txtSubDept", "งานการเงิน");
            Ui.Type(f, "txtProject_Name_eGP", "ซื้อวัสดุสำนักงาน");
            Ui.Type(f, "txtProject_eGP", "67019999");
            Ui.Type(f, "mskDateOrder", "01/03/2567");
            Ui.Type(f, "txtNum_PO", "-");
        }

        /// <summary>
        /// Covers the whole life of one PO: a refused confirmation, a save, a lookup by number, an
        /// edit of the amount and a delete that also removes the linked committee and vendor rows.
        /// </summary>
        [Fact]
        public void PurchasePoIsSavedFoundEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                SeedPurchase(DateTime.Today.AddDays(30));
                frmAgreePrice_eGP f = OpenAgreePrice();
                FillAgreePrice(f, "1500");
                // The first save is answered No and must leave po_main empty and open no
                // frmCheckDurable; the second is answered Yes and must store the PO and open that
                // form.
                Ui.Answer = DialogResult.No;
                Ui.Call(f, "btnSave_Click");
                Assert.Equal("0", Count("po_main"));
                Assert.Empty(Application.OpenForms.OfType<frmCheckDurable>());
                Ui.Answer = DialogResult.Yes;
                Ui.Call(f, "btnSave_Click");
                Assert.Single(Application.OpenForms.OfType<frmCheckDurable>());
                // The saved row keeps type 01 and the owner picked from the box; the amount is
                // cast to int because money_po is compared as text.
                Assert.Equal("1500", Db.Scalar("SELECT CAST(money_po AS int) FROM po_main WHERE po_id_dept = @po AND type_po_id = '01' AND own_po = @c", "@po", Po1, "@c", Seed.Citizen).ToString());
                Assert.Equal("1", Db.Scalar("SELECT ref_parties_id FROM po_parties WHERE po_id_dept = @po", "@po", Po1));
                Assert.Equal(Seed.Citizen, Db.Scalar("SELECT commit_id FROM po_mid_commit WHERE po_id_dept = @po", "@po", Po1));
                // The new PO appears as the first row of the main grid, with its number in the
                // first column.
                Assert.Equal(Po1, GridTable(f, "dgMain").Rows[0][0]);

                // Entering the PO number loads the stored PO back into the form, including the
                // vendor name from the vendor picked in FillAgreePrice.
                Ui.Type(f, "txt_po_id", Po1);
                Assert.Equal("ซื้อวัสดุสำนักงาน", Ui.Get<TextBox>(f, "txtPoObject").Text);
                Assert.Equal("ร้านทดสอบพาณิชย์", Ui.Get<TextBox>(f, "txtPartiesName").Text);
                Ui.Type(f, "txtMoneyPo", "2000");
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal("2000", Db.Scalar("SELECT CAST(money_po AS int) FROM po_main WHERE po_id_dept = @po", "@po", Po1).ToString());

                // Clearing the number first makes the second entry of the same number a real
                // change of text, so the PO is loaded again before the delete.
                Ui.Type(f, "txt_po_id", "");
                Ui.Type(f, "txt_po_id", Po1);
                Ui.Call(f, "btnDel_Click");
                // Delete must clear the committee and vendor tables too, not only po_main.
                Assert.Equal("0", Count("po_main"));
                Assert.Equal("0", Count("po_mid_commit"));
                Assert.Equal("0", Count("po_parties"));
            });
        }

        /// <summary>
        /// The next number is the highest value1 of the same activity and year plus one: activity
        /// กกง05 in year 67 holds 4, so the new PO is 5/2567. Year 66 (9) and activity กกง01 (20)
        /// are ignored.
        /// </summary>
        [Fact]
        public void PurchasePoNumberIsNextOfActivityAndYear()
        {
            Ui.Run(() =>
            {
                SeedPurchase(DateTime.Today.AddDays(30));
                Db.Exec("INSERT INTO tb_po_id_dept (ref_activity_id, ref_yr, value1, value_display) VALUES ('กกง05', '67', 4, '4/2567')");
                Db.Exec("INSERT INTO tb_po_id_dept (ref_activity_id, ref_yr, value1, value_display) VALUES ('กกง05', '66', 9, '9/2566')");
                Db.Exec("INSERT INTO tb_po_id_dept (ref_activity_id, ref_yr, value1, value_display) VALUES ('กกง01', '67', 20, '20/2567')");
                frmAgreePrice_eGP f = OpenAgreePrice();
                FillAgreePrice(f, "1500");
                // No answer is set here, so the save relies on whatever answer Ui holds by
                // default.
                Ui.Call(f, "btnSave_Click");
                // The barcode ends in the sequence number: 1 gives 671050001 in InsertPo, and 5
                // gives 671050005 here.
                Assert.Equal("671050005", Db.Scalar("SELECT barcode_id1 FROM po_main WHERE po_id_dept = '5/2567'"));
                // The sequence table must gain the row for value 5 with the display text matching
                // the PO number.
                Assert.Equal("5/2567", Db.Scalar("SELECT value_display FROM tb_po_id_dept WHERE ref_activity_id = 'กกง05' AND ref_yr = '67' AND value1 = 5"));
            });
        }

        /// <summary>
        /// A missing vendor is refused with the form's incomplete-data message; an amount 0.01 over
        /// the 50,000 budget line is refused with a message quoting the 50000 remaining. Neither
        /// save writes a PO.
        /// </summary>
        [Fact]
        public void PurchasePoRefusesMissingVendorAndAmountOverBudget()
        {
            Ui.Run(() =>
            {
                SeedPurchase(DateTime.Today.AddDays(30));
                frmAgreePrice_eGP f = OpenAgreePrice();
                FillAgreePrice(f, "1500");
                // Cancelling the vendor box after FillAgreePrice picked a vendor must clear that
                // choice, or the save below would pass.
                Ui.OnDialog<BoxData.BoxParties>(b => Ui.Call(b, "btnCancle_Click"));
                Ui.Call(f, "btnParties_Click");
                Ui.Call(f, "btnSave_Click");
                Assert.Equal("กรุณากรอกข้อมูลให้ครบ", Ui.Messages.Last());

                // A vendor is picked again so the second save fails only on the amount: 50000.01
                // is above the 50,000 line, while 50000 would not be.
                Pick<BoxData.BoxParties>(f, "btnParties_Click");
                Ui.Type(f, "txtMoneyPo", "50000.01");
                Ui.Call(f, "btnSave_Click");
                Assert.Contains("ยอดคงเหลือคือ 50000 บาท", Ui.Messages.Last());
                Assert.Equal("0", Count("po_main"));
            });
        }

        [Fact]
        public void ExpiredProjectRefusesNewPo()
        {
            Ui.Run(() =>
            {
                // An expiry of yesterday makes the seeded project expired for both PO forms.
                SeedPurchase(DateTime.Today.AddDays(-1));
                frmAgreePrice_eGP f = OpenAgreePrice();
                Assert.True(Ui.Get<Panel>(f, "pnExpire").Visible);
                Assert.False(Ui.Get<Button>(f, "btnSave").Enabled);
                // Besides Save, group g2 is disabled on the eGP form, so its fields cannot be
                // edited either.
                Assert.False(Ui.Get<GroupBox>(f, "g2").Enabled);

                frmAgreePrice_Instant u = OpenInstant();
                Assert.True(Ui.Get<Label>(u, "lblExpire").Visible);
                Assert.False(Ui.Get<Button>(u, "btnSave").Enabled);
            });
        }

        /// <summary>
        /// Of two POs, only 1/2567 has no po_detail rows. Column 7 of the check grid holds 0 for it
        /// and 1 for 2/2567, and the count label reports 1 item, so the label counts only POs still
        /// lacking details.
        /// </summary>
        [Fact]
        public void DurableCheckListsPurchasesStillWithoutItemDetails()
        {
            Ui.Run(() =>
            {
                SeedPurchase(DateTime.Today.AddDays(30));
                InsertPo("1/2567", "01", 1500);
                InsertPo("2/2567", "01", 800);
                Db.Exec("INSERT INTO po_detail (po_id_dept, ref_project_id, ref_budget_id, sub_detail1, unit, price_per_unit, total_unit) VALUES ('2/2567', @p, 'A', 'กระดาษ', 10, 80, 800)", "@p", Seed.ProjectId);
                frmAgreePrice_eGP f = OpenAgreePrice();
                Ui.Call(f, "btnAdd_Durable_Click");
                frmCheckDurable d = Application.OpenForms.OfType<frmCheckDurable>().Single();
                // DoEvents lets frmCheckDurable finish any loading queued on the message loop
                // before its grid source is read.
                Application.DoEvents();
                DataTable rows = GridTable(d, "dgMain");
                // Rows are sorted before comparing, so the assertion does not depend on the order
                // the form loads them in.
                Assert.Equal(new[] { "1/2567:0", "2/2567:1" }, rows.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[7]).OrderBy(s => s).ToArray());
                Assert.EndsWith(" 1 รายการ", Ui.Get<Label>(d, "lblAmount").Text);
            });
        }

        /// <summary>
        /// Checks that the PO-type menu opens as the active MDI child of frmMain and that its
        /// agree-price button opens frmAgreePrice_eGP under the same parent, not as a separate
        /// top-level window.
        /// </summary>
        [Fact]
        public void PoTypeMenuOpensEntryFormAsMdiSibling()
        {
            Ui.Run(() =>
            {
                Seed.Reference();
                // Seed.Reference is enough here, because only the menu and an empty entry form are
                // opened.
                frmMain main = Ui.Show(new frmMain(User, Seed.Citizen, "กกง", "กกง05", "127.0.0.1", "admin"));
                Ui.Call(main, "menuPo_Click");
                frmMenuTypePo menu = Assert.IsType<frmMenuTypePo>(main.ActiveMdiChild);
                Ui.Call(menu, "btnAgreePrice_Click");
                Assert.Same(main, main.MdiChildren.OfType<frmAgreePrice_eGP>().Single().MdiParent);
            });
        }

        /// <summary>frmAgreePrice_Instant as menuInstantPo opens it, on the seeded activity.</summary>
        static frmAgreePrice_Instant OpenInstant()
        {
            // Built with the same arguments as frmAgreePrice_eGP and the activity chosen the same
            // way, so both forms see the same project and expiry.
            frmAgreePrice_Instant u = Ui.Show(new frmAgreePrice_Instant(User, Seed.Citizen, "กกง", "กกง05", "", ""));
            Ui.Type(u, "txtActivities", Seed.ActivityId);
            Grid(u, "dgProject_activities", "dgProject_activities_CellDoubleClick");
            return u;
        }

        /// <summary>
        /// An urgent PO is stored in po_main with type 12 and its vehicle-repair fields in
        /// instant_po under the same PO number and project. Clicking its grid row loads both parts
        /// back and enables Edit.
        /// </summary>
        [Fact]
        public void UrgentPoIsSavedAndReadBack()
        {
            Ui.Run(() =>
            {
                SeedPurchase(DateTime.Today.AddDays(30));
                frmAgreePrice_Instant u = OpenInstant();
                // Only the owner is picked; the urgent form needs no committee, approver or vendor
                // for this save to pass.
                Pick<BoxData1>(u, "btnOwnPo_Click");
                Ui.Get<ComboBox>(u, "cboExpenditure").SelectedValue = "330";
                Ui.Type(u, "txtPoObject", "ซ่อมรถตู้");
                Ui.Type(u, "txtMoneyPo", "3200");
                Ui.Type(u, "txtCarNo", "นข 1234");
                Ui.Type(u, "txtDriver", "สมศักดิ์");
                Ui.Type(u, "txtGarage", "อู่ทดสอบ");
                Ui.Type(u, "txtMoneyRepair", "3200");
                Ui.Call(u, "btnSave_Click");
                // The number is still 1/2567 although the type is 12, because SeedPurchase cleared
                // the sequence table.
                Assert.Equal("3200", Db.Scalar("SELECT CAST(money_po AS int) FROM po_main WHERE po_id_dept = @po AND type_po_id = '12'", "@po", Po1).ToString());
                Assert.Equal("นข 1234", Db.Scalar("SELECT car_no FROM instant_po WHERE po_id_dept = @po AND ref_project_id = @p", "@po", Po1, "@p", Seed.ProjectId));

                Grid(u, "dgMain", "dgMain_CellClick");
                Assert.Equal("ซ่อมรถตู้", Ui.Get<TextBox>(u, "txtPoObject").Text);
                Assert.Equal("อู่ทดสอบ", Ui.Get<TextBox>(u, "txtGarage").Text);
                Assert.True(Ui.Get<Button>(u, "btnEdit").Enabled);
            });
        }

        /// <summary>
        /// Covers save, edit and delete of one plan line. The total is amount times unit price: 2 ×
        /// 4500 = 9000, and after the edit 3 × 4500 = 13500.
        /// </summary>
        [Fact]
        public void PlanPurchaseIsSavedEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                SeedPlanLookups();
                frmPlanPurchase f = Ui.Show(new frmPlanPurchase(Seed.Citizen));
                Ui.Call(f, "btnShowPnProject_Click");
                // The project is found by the activity code and taken from the first row of
                // dgProject.
                Ui.Type(f, "txtKeywordProject", "กกง05");
                Grid(f, "dgProject", "dgProject_CellDoubleClick");
                Ui.Get<ComboBox>(f, "cboExpen").SelectedValue = "330";
                Ui.Type(f, "txtDetail", "เครื่องพิมพ์");
                Ui.Type(f, "txtAmount", "2");
                Ui.Type(f, "txtPriceUnit", "4500");
                Ui.Type(f, "txtDept", "งานการเงิน");
                Ui.Call(f, "btnSave_Click");
                Assert.Equal(9000.0, Convert.ToDouble(Db.Scalar("SELECT price_total FROM tb_plan_purchase WHERE ref_project_id = @p AND durable_detail = 'เครื่องพิมพ์' AND user_update = @c", "@p", Seed.ProjectId, "@c", Seed.Citizen)));
                // Column 2 of the main grid holds the item detail.
                Assert.Equal("เครื่องพิมพ์", GridTable(f, "dgMain").Rows[0][2]);

                // The row must be selected before Edit, so the edit applies to that line.
                Grid(f, "dgMain", "dgMain_CellClick");
                Ui.Call(f, "btnEdit_Click");
                Ui.Type(f, "txtAmount", "3");
                Ui.Call(f, "btnSave_Click");
                // The SELECT has no filter, so it also proves the edit replaced the line instead
                // of adding a second one.
                Assert.Equal(13500.0, Convert.ToDouble(Db.Scalar("SELECT price_total FROM tb_plan_purchase")));

                Grid(f, "dgMain", "dgMain_CellClick");
                Ui.Call(f, "btnDel_Click");
                Assert.Equal("0", Count("tb_plan_purchase"));
            });
        }

        /// <summary>
        /// Adds the durable-type, purchasing-method, quarter and month lookups that plan lines
        /// refer to, on top of the purchase seed.
        /// </summary>
        static void SeedPlanLookups()
        {
            SeedPurchase(DateTime.Today.AddDays(30));
            Upsert("type_durable", "durabletype_id", "1", "INSERT INTO type_durable (durabletype_id, typedurable) VALUES ('1', 'ครุภัณฑ์สำนักงาน')");
            Upsert("type_purchasing", "type_id", "1", "INSERT INTO type_purchasing (type_id, type_name) VALUES ('1', 'เฉพาะเจาะจง')");
            Upsert("tb_quarter", "quarter_id", "1", "INSERT INTO tb_quarter (quarter_id, quarter_name) VALUES ('1', 'ไตรมาส 1')");
            Upsert("tb_month", "id", "10", "INSERT INTO tb_month (id, month_fname) VALUES ('10', 'ตุลาคม')");
        }

        /// <summary>
        /// A plan line for the project enables btnPlanPurchase on the eGP form. Its detail box
        /// lists the line with the unit, purchasing-method and quarter names resolved from their
        /// ids, and money formatted with thousands separators and two decimals: 4500 as 4,500.00.
        /// </summary>
        [Fact]
        public void PurchasePoShowsTheProjectsPlan()
        {
            Ui.Run(() =>
            {
                SeedPlanLookups();
                Db.Exec("INSERT INTO tb_plan_purchase (ref_project_id, expenditure_id, durabletype_id, durable_detail, amount, unit_id, price_unit, price_total, department, type_purchasing_id, quarter_id, month_id) VALUES (@p, '330', '1', 'เครื่องพิมพ์', 2, '1', 4500, 9000, 'งานการเงิน', '1', '1', '10')", "@p", Seed.ProjectId);
                frmAgreePrice_eGP f = OpenAgreePrice();
                Assert.True(Ui.Get<Button>(f, "btnPlanPurchase").Enabled);
                DataTable plan = null;
                // The grid is copied before the box closes, because the assertion runs only after
                // the modal box returns.
                Ui.OnDialog<frmPlanPurchaseDetail>(d => { plan = GridTable(d, "dgMain"); d.Close(); });
                Ui.Call(f, "btnPlanPurchase_Click");
                Assert.Equal(new object[] { "1", "เครื่องพิมพ์", "2", "ชิ้น", "4,500.00", "9,000.00", "งานการเงิน", "เฉพาะเจาะจง", "ไตรมาส 1" }, plan.Rows[0].ItemArray);
            });
        }

        /// <summary>
        /// Starting from an empty vendor table, the first vendor gets id 1 and is stored unapproved
        /// with the file name only, without the temp folder. Search finds it by tax id, and a row
        /// click loads it back.
        /// </summary>
        [Fact]
        public void VendorIsSavedAndFoundOnFreshDatabase()
        {
            Ui.Run(() =>
            {
                Seed.Reference();
                Db.Exec("DELETE FROM tb_parties");
                // A real file is written because the form reads the attachment from disk through
                // CheckFileDetail.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ta1-vendor.txt");
                System.IO.File.WriteAllText(file, "หนังสือรับรอง");
                frmPartiesNew_A f = Ui.Show(new frmPartiesNew_A(User, Seed.Citizen));
                // On the first press Add only proposes the next id; the same button stores the
                // vendor on a later press, once the fields are filled.
                Ui.Call(f, "btnAdd_Click");
                Assert.Equal("1", Ui.Get<TextBox>(f, "txtParties_id").Text);
                Ui.Type(f, "txtTax_id", "0105500000001");
                Ui.Type(f, "txtParties_name", "บริษัท ทดสอบ จำกัด");
                Ui.Type(f, "txtadd1", "1 ถนนทดสอบ");
                Ui.Type(f, "txtzipcode", "10200");
                Ui.Type(f, "lblFileName", file);
                Ui.Call(f, "CheckFileDetail", file);
                Ui.Call(f, "btnAdd_Click");
                // The new vendor is stored with status_approve '0' and the file name stripped of
                // its folder.
                Assert.Equal("บริษัท ทดสอบ จำกัด", Db.Scalar("SELECT parties_name FROM tb_parties WHERE parties_id = '1' AND tax_id = '0105500000001' AND status_approve = '0' AND filename = 'ta1-vendor.txt'"));

                Ui.Type(f, "txtKeyword", "0105500000001");
                Ui.Call(f, "btnSearch_Click");
                // The adder (the login's display name) is shown with his department and sub department.
                Assert.Equal(new object[] { "นายสมชาย ใจดี", "กองกลาง", "งานการเงิน" }, GridTable(f, "dgParties").Rows[0].ItemArray.Skip(3).Take(3).ToArray());
                Grid(f, "dgParties", "dgParties_CellClick");
                Assert.Equal("บริษัท ทดสอบ จำกัด", Ui.Get<TextBox>(f, "txtParties_name").Text);
                Assert.Equal("10200", Ui.Get<TextBox>(f, "txtzipcode").Text);

                // Ids are numbers: with vendors 1 to 10 stored, the next is 11, not 10 again.
                for (int i = 2; i <= 10; i++) { Db.Exec("INSERT INTO tb_parties (parties_id, parties_name) VALUES ('" + i + "', 'ร้าน " + i + "')"); }
                // Compared as text, "9" sorts above "10", so a highest-id taken from text would
                // propose 10 again; 11 shows the ids are compared as numbers.
                Ui.Call(f, "btnAdd_Click");
                Assert.Equal("11", Ui.Get<TextBox>(f, "txtParties_id").Text);
                Ui.Type(f, "txtTax_id", "0105500000011");
                Ui.Type(f, "txtParties_name", "ร้านที่สิบเอ็ด");
                Ui.Type(f, "txtadd1", "11 ถนนทดสอบ");
                Ui.Type(f, "txtzipcode", "10200");
                Ui.Type(f, "lblFileName", file);
                Ui.Call(f, "CheckFileDetail", file);
                // A No answer must leave id 11 unstored; the Yes answer that follows stores it,
                // and the next Add then proposes 12.
                Ui.Answer = DialogResult.No;
                Ui.Call(f, "btnAdd_Click");
                Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM tb_parties WHERE parties_id = '11'").ToString());
                Ui.Answer = DialogResult.Yes;
                Ui.Call(f, "btnAdd_Click");
                Assert.Equal("ร้านที่สิบเอ็ด", Db.Scalar("SELECT parties_name FROM tb_parties WHERE parties_id = '11'"));
                Ui.Call(f, "btnAdd_Click");
                Assert.Equal("12", Ui.Get<TextBox>(f, "txtParties_id").Text);
            });
        }

        /// <summary>
        /// Sub-item ids start at 1100000001 for GPSC 4410. After a row with 1100000003 is inserted
        /// directly, the next save takes 1100000004 rather than filling 1100000002.
        /// </summary>
        [Fact]
        public void SubGpscItemIsSavedAndEdited()
        {
            Ui.Run(() =>
            {
                // gpsc_normeto is emptied so the first save gets the first id of the range.
                Db.Exec("DELETE FROM gpsc_normeto");
                Upsert("gpsc_durable", "GPSC", "4410", "INSERT INTO gpsc_durable (GPSC, GPSC_detail) VALUES ('4410', 'เครื่องพิมพ์')");
                frm_sub_gpsc f = Ui.Show(new frm_sub_gpsc(User));
                Ui.Call(f, "btnShow_pn_gpsc_Click");
                Ui.Type(f, "txtKeyword_gpsc", "เครื่องพิมพ์");
                Ui.Call(f, "btnSearch_gpsc_Click");
                Grid(f, "dgGpsc", "dgGpsc_CellDoubleClick");
                Ui.Type(f, "txtSub_gpsc_detail", "เครื่องพิมพ์เลเซอร์");
                Ui.Call(f, "btnSave_Click");
                Assert.Equal("เครื่องพิมพ์เลเซอร์", Db.Scalar("SELECT sub_gpsc_detail FROM gpsc_normeto WHERE id_sub_gpsc = '1100000001' AND ref_id_gpsc = '4410'"));

                // Selecting the saved sub-item from its grid makes Edit change that row instead of
                // saving a new one.
                Grid(f, "dgGpsc_sub_detail", "dgGpsc_sub_detail_CellClick");
                Ui.Type(f, "txtSub_gpsc_detail", "เครื่องพิมพ์สี");
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal("เครื่องพิมพ์สี", Db.Scalar("SELECT sub_gpsc_detail FROM gpsc_normeto WHERE id_sub_gpsc = '1100000001'"));

                // The next id follows the highest stored one, even with a gap below it.
                Db.Exec("INSERT INTO gpsc_normeto (id_sub_gpsc, sub_gpsc_detail, ref_id_gpsc) VALUES ('1100000003', 'เครื่องพิมพ์อิงค์เจ็ท', '4410')");
                // This save runs after an edit on the same form, so it must still add a new row
                // rather than overwrite the selected one.
                Ui.Type(f, "txtSub_gpsc_detail", "เครื่องพิมพ์ดอตเมทริกซ์");
                Ui.Call(f, "btnSave_Click");
                Assert.Equal("เครื่องพิมพ์ดอตเมทริกซ์", Db.Scalar("SELECT sub_gpsc_detail FROM gpsc_normeto WHERE id_sub_gpsc = '1100000004'"));
            });
        }

        /// <summary>
        /// The PD1 report is filtered by activity and PO number, so of the two inserted POs only
        /// 2/2567 reaches the report data, with its amount, object, vendor name and committee
        /// member's name joined in.
        /// </summary>
        [Fact]
        public void Pd1PrintShowsThePo()
        {
            Ui.Run(() =>
            {
                SeedPurchase(DateTime.Today.AddDays(30));
                InsertPo("1/2567", "01", 1500);
                InsertPo("2/2567", "01", 800);
                // The three constructor arguments are left empty; the report is driven only by the
                // activity and PO fields.
                frmReport.frmReportAgreePrice r = Ui.Show(new frmReport.frmReportAgreePrice("", "", ""));
                Ui.Type(r, "txtActivityId", "กกง05");
                Ui.Type(r, "txtPoIdDept", "2/2567");
                Ui.Call(r, "btnShow_Click");
                DataRow row = Report(r).Rows.Cast<DataRow>().Single();
                Assert.Equal(800.0, row["money_po"]);
                Assert.Equal("ซื้อวัสดุสำนักงาน", row["po_object"]);
                Assert.Equal("ร้านทดสอบพาณิชย์", row["parties_name"]);
                Assert.Equal("นายสมชาย ใจดี", row["CommitName"]);
                // The carried-forward balance is stored as preformatted text, so it is compared as
                // a string rather than a number.
                Assert.Equal("98,500.00", row["คงเหลือยกมา"]);
            });
        }

        /// <summary>
        /// The urgent-PO cover sheet is chosen from the dgPo grid and must produce one report row
        /// with the PO number, the amount as a double and the owner's name.
        /// </summary>
        [Fact]
        public void UrgentPoCoverSheetShowsThePo()
        {
            Ui.Run(() =>
            {
                SeedPurchase(DateTime.Today.AddDays(30));
                // Type 12 is passed so the PO counts as urgent; InsertPo writes no instant_po row,
                // so the cover sheet still builds from po_main and the owner alone.
                InsertPo("1/2567", "12", 3200);
                frmReport.frmReportInstantDoc r = Ui.Show(new frmReport.frmReportInstantDoc(Seed.Citizen, "", ""));
                Ui.Call(r, "btnShowPnPo_Click");
                Grid(r, "dgPo", "dgPo_CellDoubleClick");
                DataRow row = Report(r).Rows.Cast<DataRow>().Single();
                Assert.Equal("1/2567", row["po_id_dept"]);
                Assert.Equal(3200.0, row["money_po"]);
                Assert.Equal("นายสมชาย ใจดี", row["OwnName"]);
            });
        }
    }
}
