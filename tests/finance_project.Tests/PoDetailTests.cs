/*
 * Drives the purchase-order item-line forms and their printouts end to end against a real
 * database, inside the UI run that Ui.Run provides. SeedPo resets and writes one procurement PO
 * worth 10,000. It also writes an earlier 3,000 PO of the same project and the reference rows the
 * forms join to, so each test starts from the same state whatever ran before. Tests pick that PO
 * through a form's list with PickPo, type values with Ui.Type and invoke handlers by name with
 * Ui.Call. They then check the outcome in the database through Lines and PoRow, and in the
 * DataTable a report viewer holds through Viewer and Open. Validation replies are read from
 * Ui.Messages through LastMessage.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace finance_project.Tests
{
    /// <summary>
    /// Item lines of a procurement PO (requested for approval, ordered) and its prints: the
    /// PD2 order, the PD3 inspection form, the disbursement vouchers and the budget-deduction page.
    /// </summary>
    public class PoDetailTests
    {
        /// <summary>
        /// User is passed to every form constructor. Po and EarlierPo carry the year 2567 that
        /// PickPo selects in the year box. Barcode equals the barcode_id1 written for Po, so the
        /// eGP voucher form can find the PO by barcode alone.
        /// </summary>
        const string User = "ผู้ดูแลระบบ";
        const string Po = "2/2567";
        const string EarlierPo = "1/2567";
        const string Barcode = "6700001";

        /// <summary>
        /// A procurement PO (type 01, income budget E, goods catalogue, status 1) of the seeded
        /// project worth 10,000, with its vendor, committee, inspector and the reference rows its
        /// forms join to.
        /// </summary>
        static void SeedPo()
        {
            // Seed.Project comes first because every row below keys on Seed.ProjectId or
            // Seed.ActivityId. Each reference row is deleted before it is inserted, so reruns do
            // not hit duplicate keys and always see these exact names.
            Seed.Project(DateTime.Today.AddYears(1));
            Row("ref_budget", "budget_id", "E", "INSERT INTO ref_budget (budget_id, budget_sname, budget_fname) VALUES ('E', 'เงินรายได้', 'งบประมาณเงินรายได้')");
            Row("type_po", "type_po_id", "01", "INSERT INTO type_po (type_po_id, type_po_detail) VALUES ('01', 'จัดซื้อจัดจ้าง')");
            Row("ref_group_expenditure", "id_group_expenditure", "300", "INSERT INTO ref_group_expenditure (id_group_expenditure, name_group_expenditure) VALUES ('300', 'ค่าตอบแทนใช้สอยและวัสดุ')");
            Row("ref_expenditure", "expenditure_id", "310", "INSERT INTO ref_expenditure (expenditure_id, expenditure_name, group_expenditrue_id) VALUES ('310', 'ค่าวัสดุ', '300')");
            Row("type_gpsc", "type_id", "2", "INSERT INTO type_gpsc (type_id, type_name) VALUES ('2', 'พัสดุ')");
            Row("type_purchase", "type_p_id", "1", "INSERT INTO type_purchase (type_p_id, type_p_name, detail1) VALUES ('1', 'วิธีเฉพาะเจาะจง', 'งานพัสดุ')");
            Row("type_check", "type_check_id", "1", "INSERT INTO type_check (type_check_id, type_check_name) VALUES ('1', 'ประธานกรรมการ')");
            Row("tb_unit", "id_unit", "1", "INSERT INTO tb_unit (id_unit, name_unit) VALUES ('1', 'ด้าม')");
            Row("gpsc_durable", "GPSC", "44121701", "INSERT INTO gpsc_durable (GPSC, GPSC_detail) VALUES ('44121701', 'ปากกาลูกลื่น')");
            Row("tb_parties", "parties_id", "1", "INSERT INTO tb_parties (parties_id, parties_name) VALUES ('1', 'ร้านเครื่องเขียนดี')");
            // Plan and product rows are keyed by id plus year, so they are removed by both columns
            // here rather than through Row, which deletes by a single key column.
            Db.Exec("DELETE FROM ref_plan WHERE plan_id = '01' AND yr_id = '67'");
            Db.Exec("DELETE FROM ref_product WHERE product_id = '01' AND yr_id = '67'");
            Db.Exec("INSERT INTO ref_plan (plan_id, plan_name, yr_id) VALUES ('01', 'แผนงานจัดการศึกษา', '67')");
            Db.Exec("INSERT INTO ref_product (product_id, product_name, ref_plan_id, yr_id) VALUES ('01', 'ผลผลิตผู้สำเร็จการศึกษา', '01', '67')");
            // Child rows are cleared before po_main, so a rerun starts with no lines, vendor,
            // committee, inspector, discount or eGP book left by an earlier test. The table names
            // come only from this fixed array.
            foreach (string t in new[] { "po_parties", "po_mid_commit", "po_mid_check", "po_detail", "po_detail_post" })
            {
                Db.Exec("DELETE FROM " + t + " WHERE po_id_dept = @n AND ref_project_id = @p", "@n", Po, "@p", Seed.ProjectId);
            }
            Db.Exec("DELETE FROM tb_discount WHERE ref_po_id_dept = @n AND ref_project_id = @p", "@n", Po, "@p", Seed.ProjectId);
            Db.Exec("DELETE FROM tb_book_egp WHERE po_id_dept = @n AND ref_project_id = @p", "@n", Po, "@p", Seed.ProjectId);
            // The project's allocation rows are cleared so that, in the budget-deduction test,
            // only that test's own rows exist when the page reads them.
            Db.Exec("DELETE FROM project_detail_expenditure WHERE ref_project_id = @p", "@p", Seed.ProjectId);
            // Both POs are removed so the inserts below can recreate them. The voucher forms and
            // the budget page count the earlier PO's 3,000 as already paid.
            Db.Exec("DELETE FROM po_main WHERE po_id_dept IN (@n, @e) AND project_id = @p", "@n", Po, "@e", EarlierPo, "@p", Seed.ProjectId);
            Db.Exec("INSERT INTO po_main (project_id, budget_id, po_id_dept, ref_budget, po_object, po_date, dept_id, type_po_id, expenditure_id, status_work_id, own_po, money_po, project_activities_id)"
                + " VALUES (@p, 'A', @e, 'E', 'ซื้อกระดาษ', '15/02/2567', 'กกง', '01', '310', '1', @c, 3000, @a)",
                "@p", Seed.ProjectId, "@e", EarlierPo, "@c", Seed.Citizen, "@a", Seed.ActivityId);
            // This is the main PO. Its money_po of 10,000 is the cap the line-entry tests run
            // into. num_date_send 30 turns the order date 01/03/2567 into the send date
            // 31/03/2567. supplies_id and agree_pc take the seeded citizen, as do the committee
            // and inspector rows below.
            Db.Exec("INSERT INTO po_main (project_id, budget_id, po_id_dept, ref_budget, po_object, po_date, dept_id, type_po_id, expenditure_id, status_paid_id, status_work_id,"
                + " own_po, money_po, own_sub_dept, own_dept, supplies_id, agree_pc, barcode_id1, project_activities_id, num_date_send, number_product, type_gpsc, type_purchase)"
                + " VALUES (@p, 'A', @n, 'E', 'ซื้อวัสดุสำนักงาน', '01/03/2567', 'กกง', '01', '310', '0', '1',"
                + " @c, 10000, 'งานการเงิน', 'กองกลาง', @c, @c, @b, @a, 30, '2 รายการ', '2', '1')",
                "@p", Seed.ProjectId, "@n", Po, "@c", Seed.Citizen, "@b", Barcode, "@a", Seed.ActivityId);
            // These write one vendor, one committee member and one inspector of check type 1. The
            // PD2, PD3 and voucher prints read their names from these rows.
            Db.Exec("INSERT INTO po_parties (po_id_dept, ref_project_id, ref_budget_id, ref_parties_id, project_activities_id) VALUES (@n, @p, 'E', '1', @a)",
                "@n", Po, "@p", Seed.ProjectId, "@a", Seed.ActivityId);
            Db.Exec("INSERT INTO po_mid_commit (po_id_dept, ref_project_id, ref_budget_id, commit_id, project_activities_id) VALUES (@n, @p, 'E', @c, @a)",
                "@n", Po, "@p", Seed.ProjectId, "@c", Seed.Citizen, "@a", Seed.ActivityId);
            Db.Exec("INSERT INTO po_mid_check (po_id_dept, ref_project_id, ref_budget_id, check_id, type_check_id, project_activities_id) VALUES (@n, @p, 'E', @c, '1', @a)",
                "@n", Po, "@p", Seed.ProjectId, "@c", Seed.Citizen, "@a", Seed.ActivityId);
        }

        /// <summary>Writes a reference row with this test's values, replacing one of the same key.</summary>
        static void Row(string table, string key, string value, string insert)
        {
            // Table and key are concatenated into the SQL, so callers pass only literal
            // identifiers. The key value goes through a parameter.
            Db.Exec("DELETE FROM " + table + " WHERE " + key + " = @v", "@v", value);
            Db.Exec(insert);
        }

        static frmMain Main()
        {
            // Opens the main window as the seeded citizen, so menu handlers can be invoked and the
            // form each one opens read back through ActiveMdiChild.
            return Ui.Show(new frmMain(User, Seed.Citizen, "กกง", "กกง05", "127.0.0.1", "admin"));
        }

        /// <summary>Answers the next person picker (BoxData1) with the seeded person.</summary>
        static void PickPersonInDialog()
        {
            // Registers a handler for the next BoxData1 dialog, so it must be called before the
            // button that opens that dialog. The handler selects the first grid row and
            // double-clicks it, which hands that person back to the calling form.
            Ui.OnDialog<BoxData1>(box =>
            {
                DataGridView grid = Ui.Get<DataGridView>(box, "dgMain");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Ui.Call(box, "dgMain_CellDoubleClick", box, new DataGridViewCellEventArgs(0, 0));
            });
        }

        static DataRow PoRow()
        {
            // Reads the main PO fresh from the database on each call, so assertions see what the
            // forms saved. Rows[0] throws if SeedPo has not run.
            return Db.Table("SELECT * FROM po_main WHERE po_id_dept = @n AND project_id = @p", "@n", Po, "@p", Seed.ProjectId).Rows[0];
        }

        /// <summary>Picks the seeded PO in a form's PO list (year 2567, searched by its number or barcode) as the user double-clicks it.</summary>
        static void PickPo(Form form, string showList, string keyword = Po)
        {
            // The year is set before the search because the PO list is filtered by both year and
            // keyword. The single-row assertion below makes a second matching PO fail the test
            // instead of letting it pick the wrong one.
            Ui.Get<YearControl>(form, "cboYear").SetYearValue(Seed.Year, "2567");
            Ui.Type(form, "txtKeyword", keyword);
            Ui.Call(form, showList);
            DataGridView grid = Ui.Get<DataGridView>(form, "dgPo");
            Assert.Equal(1, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // Selecting the cell first gives the handler a current row to read, as a real
            // double-click would.
            Ui.Call(form, "dgPo_CellDoubleClick", form, new DataGridViewCellEventArgs(0, 0));
        }

        /// <summary>Opens the item picker and double-clicks its first catalogue row.</summary>
        static void PickItem(Form form, string showPicker)
        {
            // The show handler fills the catalogue panel. The tests expect its first row to be
            // 44121701, the gpsc_durable row SeedPo writes.
            Ui.Call(form, showPicker);
            DataGridView grid = Ui.Get<DataGridView>(form, "dgPanel_pd_gpsc");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ui.Call(form, "dgPanel_pd_gpsc_CellDoubleClick", form, new DataGridViewCellEventArgs(0, 0));
        }

        /// <summary>Clicks a line of the form's line grid (dgMain), which loads it for editing.</summary>
        static void ClickLine(Form form, string handler, int row)
        {
            DataGridView grid = Ui.Get<DataGridView>(form, "dgMain");
            // Column 1 is selected and passed to the handler, so the handler sees the same row and
            // column as a real click on that cell.
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Ui.Call(form, handler, form, new DataGridViewCellEventArgs(1, row));
        }

        static string LastMessage()
        {
            // Ui.Messages keeps shown message boxes in order, so the last entry is the reply to
            // the most recent action. Indexing throws if no message was shown at all.
            return Ui.Messages[Ui.Messages.Count - 1];
        }

        static DataTable Lines(string table)
        {
            // Ordering by id_order makes row indexes follow the order in which lines were added.
            // The edit and delete steps rely on this when they click row 0 or row 1.
            return Db.Table("SELECT * FROM " + table + " WHERE po_id_dept = @n AND ref_project_id = @p ORDER BY id_order", "@n", Po, "@p", Seed.ProjectId);
        }

        static DataTable Viewer(Form form)
        {
            // Fails unless a report was bound, then returns the DataTable the form gave the
            // ReportDocument. This lets tests check printed values without rendering the report.
            CrystalReportViewer viewer = Ui.Get<CrystalReportViewer>(form, "crystalReportViewer1");
            Assert.NotNull(viewer.ReportSource);
            return (DataTable)((ReportDocument)viewer.ReportSource).DataSource;
        }

        /// <summary>
        /// Requested lines in frm_po_detail2 go to po_detail_post. Adding 2 at 150 stores
        /// total_unit 300 and price type 3 from rad3. Editing the amount to 3 recomputes 450. With
        /// discount 50 and tax 21 the total label reads 421.00, that is 450 − 50 + 21. Deleting the
        /// clicked line leaves none.
        /// </summary>
        [Fact]
        public void AgreePriceDetailAddsEditsAndDeletesRequestedLines()
        {
            Ui.Run(() =>
            {
                SeedPo();
                frm_po_detail2 form = Ui.Show(new frm_po_detail2(User, "กกง", "", "", Seed.Citizen));
                PickPo(form, "btnShowPnPo_Click");
                Assert.Equal(Po, Ui.Get<Label>(form, "lblPoIdDept").Text);

                PickItem(form, "btnShowPnGpsc_Click");
                Assert.Equal("44121701", Ui.Get<Label>(form, "lblGpscID").Text);
                Ui.Type(form, "txtSubDetail2", "หมึกสีน้ำเงิน");
                Ui.Type(form, "txtAmount", "2");
                Ui.Type(form, "txtMoney", "150");
                // The price type is chosen by radio button, and rad3 is stored as type_price 3.
                // Without any radio checked the add is refused, as a later test shows.
                Ui.Get<RadioButton>(form, "rad3").Checked = true;
                Ui.Call(form, "btnAdd_gpsc_pd_Click");
                DataTable lines = Lines("po_detail_post");
                Assert.Equal(1, lines.Rows.Count);
                Assert.Equal(300m, Convert.ToDecimal(lines.Rows[0]["total_unit"]));
                Assert.Equal("3", lines.Rows[0]["type_price"].ToString());

                // Clicking the line loads its values into the inputs, so only the amount has to be
                // retyped before the edit is saved.
                ClickLine(form, "dgMain_CellClick", 0);
                Ui.Type(form, "txtAmount", "3");
                Ui.Call(form, "btnEdit_pd_Click");
                Assert.Equal(450m, Convert.ToDecimal(Lines("po_detail_post").Rows[0]["total_unit"]));

                Ui.Call(form, "btnDiscount_Click");
                Ui.Type(form, "txtDiscount", "50");
                Ui.Type(form, "txtTax", "21");
                Ui.Call(form, "btnSaveDiscount_Click");
                Assert.Equal(50m, Convert.ToDecimal(Db.Scalar("SELECT discount FROM tb_discount WHERE ref_po_id_dept = @n AND ref_project_id = @p", "@n", Po, "@p", Seed.ProjectId)));
                Assert.Equal("421.00", Ui.Get<Label>(form, "lblTotalMoney").Text);

                ClickLine(form, "dgMain_CellClick", 0);
                Ui.Call(form, "btnDelete_pd_Click");
                Assert.Equal(0, Lines("po_detail_post").Rows.Count);
            });
        }

        /// <summary>
        /// frm_po_detail_eGP shows the send date as the order date plus the PO's 30 days. Loading
        /// copies the one requested 10 × 15 line into po_detail and stores the order date on
        /// po_main. A new 4 × 25 = 100 line brings the total to 250.00. Editing that line to 6
        /// gives 150, and a discount of 20 then makes 150 + 150 − 20 = 280.00.
        /// </summary>
        [Fact]
        public void PoDetailEgpLoadsRequestedLinesAddsOrderLinesAndPrintsPd2()
        {
            Ui.Run(() =>
            {
                SeedPo();
                Db.Exec("INSERT INTO po_detail_post (po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1, sub_detail2, unit, price_per_unit, total_unit, ref_unit_id)"
                    + " VALUES (@n, @p, 'E', '44121701', 'ปากกาลูกลื่น', 'หมึกสีน้ำเงิน', 10, 15, 150, '1')", "@n", Po, "@p", Seed.ProjectId);
                frm_po_detail_eGP form = Ui.Show(new frm_po_detail_eGP(User, "กกง", "", "", Seed.Citizen));
                PickPo(form, "btnShow_pn_pd_Click");
                Assert.Equal("01/03/2567", Ui.Get<MaskedTextBox>(form, "mskDateOrder").Text);
                Assert.Equal("31/03/2567", Ui.Get<TextBox>(form, "txtDateSend").Text);

                Ui.Call(form, "btnLoadDetail_Click");
                DataTable lines = Lines("po_detail");
                Assert.Equal(1, lines.Rows.Count);
                Assert.Equal(150m, Convert.ToDecimal(lines.Rows[0]["total_unit"]));
                Assert.Equal("01/03/2567", PoRow()["order_date"]);

                PickItem(form, "btnShow_pn_gpsc_pd_Click");
                Ui.Type(form, "txtAmount_pd", "4");
                Ui.Type(form, "txtMoney_pd", "25");
                Ui.Call(form, "btnAdd_gpsc_pd_Click");
                Assert.Equal(2, Lines("po_detail").Rows.Count);
                Assert.Equal("250.00", Ui.Get<Label>(form, "lbltotal_money_pd").Text);

                // Row 1 is the line added here, because Lines orders by id_order and the loaded
                // line came first.
                ClickLine(form, "dgShow_pd_CellClick", 1);
                Ui.Type(form, "txtAmount_pd", "6");
                Ui.Call(form, "btnEdit_pd_Click");
                Assert.Equal(150m, Convert.ToDecimal(Lines("po_detail").Rows[1]["total_unit"]));

                Ui.Call(form, "btnDiscount_Click");
                Ui.Type(form, "txtDiscount", "20");
                Ui.Call(form, "btnSaveDiscount_Click");
                Assert.Equal("280.00", Ui.Get<Label>(form, "lblTotalMoney").Text);

                ClickLine(form, "dgShow_pd_CellClick", 1);
                Ui.Call(form, "btnDelete_pd_Click");
                Assert.Equal(1, Lines("po_detail").Rows.Count);

                // Printing opens frmReportPD2 as a separate form, which Open finds. After the
                // delete only the loaded line remains, and it carries the discount of 20 saved
                // above.
                Ui.Call(form, "btnPrint_Click");
                frmReport.frmReportPD2 report = Open<frmReport.frmReportPD2>();
                DataTable rows = Viewer(report);
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("ปากกาลูกลื่น", rows.Rows[0]["sub_detail1"]);
                Assert.Equal(20.0, (double)rows.Rows[0]["discount"]);
            });
        }

        /// <summary>
        /// The older frm_po_detail also stores require_check from its radio buttons when loading,
        /// with radRequireY giving 1. It writes both the order and send dates at that point. Adding
        /// 2 × 40 = 80 and repricing the loaded line to 12 gives 10 × 12 = 120, so the total label
        /// shows 200.00.
        /// </summary>
        [Fact]
        public void OldPoDetailLoadsRequestedLinesAndEditsOrderLines()
        {
            Ui.Run(() =>
            {
                SeedPo();
                Db.Exec("INSERT INTO po_detail_post (po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1, unit, price_per_unit, total_unit, ref_unit_id)"
                    + " VALUES (@n, @p, 'E', '44121701', 'ปากกาลูกลื่น', 10, 15, 150, '1')", "@n", Po, "@p", Seed.ProjectId);
                frm_po_detail form = Ui.Show(new frm_po_detail(User, "กกง", "", "", Seed.Citizen));
                PickPo(form, "btnShow_pn_pd_Click");
                Ui.Get<RadioButton>(form, "radRequireY").Checked = true;
                Ui.Call(form, "btnLoadDetail_Click");
                Assert.Equal(1, Lines("po_detail").Rows.Count);
                DataRow po = PoRow();
                Assert.Equal("01/03/2567", po["order_date"]);
                Assert.Equal("31/03/2567", po["date_send"]);
                Assert.Equal("1", po["require_check"].ToString());

                PickItem(form, "btnShow_pn_gpsc_pd_Click");
                Ui.Type(form, "txtAmount_pd", "2");
                Ui.Type(form, "txtMoney_pd", "40");
                Ui.Call(form, "btnAdd_gpsc_pd_Click");
                Assert.Equal(80m, Convert.ToDecimal(Lines("po_detail").Rows[1]["total_unit"]));

                ClickLine(form, "dgShow_pd_CellClick", 0);
                Ui.Type(form, "txtMoney_pd", "12");
                Ui.Call(form, "btnEdit_pd_Click");
                Assert.Equal(120m, Convert.ToDecimal(Lines("po_detail").Rows[0]["total_unit"]));
                Assert.Equal("200.00", Ui.Get<Label>(form, "lbltotal_money_pd").Text);

                ClickLine(form, "dgShow_pd_CellClick", 1);
                Ui.Call(form, "btnDelete_pd_Click");
                Assert.Equal(1, Lines("po_detail").Rows.Count);
            });
        }

        [Fact]
        public void ReportAgreePriceDetailFromMenuShowsRequestedLinesAndTheirTotal()
        {
            Ui.Run(() =>
            {
                // Two requested lines of 150 each give TotalPrice 300 on every report row. The
                // rows also carry the discount of 10 from tb_discount and the committee and admin
                // names joined in. Row 1 is the second line in the insert.
                SeedPo();
                Db.Exec("INSERT INTO po_detail_post (po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1, unit, price_per_unit, total_unit, ref_unit_id, price_last, type_price)"
                    + " VALUES (@n, @p, 'E', '44121701', 'ปากกาลูกลื่น', 10, 15, 150, '1', 14, 2), (@n, @p, 'E', '44121701', 'ปากกาเน้นข้อความ', 5, 30, 150, '1', 28, 2)",
                    "@n", Po, "@p", Seed.ProjectId);
                Db.Exec("INSERT INTO tb_discount (ref_project_id, ref_budget_id, discount, tax, ref_po_id_dept) VALUES (@p, 'E', 10, 0, @n)", "@n", Po, "@p", Seed.ProjectId);
                frmMain main = Main();
                Ui.Call(main, "menuReportAgreePriceDetail_Click");
                Form report = main.ActiveMdiChild;
                Assert.IsType<frmReport.frmReportAgreePriceDetail>(report);
                PickPo(report, "btnShowPnPo_Click");
                DataTable rows = Viewer(report);
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("ปากกาเน้นข้อความ", rows.Rows[1]["sub_detail1"]);
                Assert.Equal(300.0, (double)rows.Rows[0]["TotalPrice"]);
                Assert.Equal(10.0, (double)rows.Rows[0]["discount"]);
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["CommitName"]);
                Assert.Equal("หัวหน้างานการเงิน", rows.Rows[0]["ADMIN_NAME"]);
            });
        }

        /// <summary>A print job: PD2 of a PO from its menu, through its form, to the viewer.</summary>
        [Fact]
        public void ReportPd2FromMenuShowsOrderLinesOfPickedPo()
        {
            // PD2 reads po_detail, not po_detail_post, and takes its dates from po_main, so both
            // are written directly here. Each row carries the vendor, the committee name, the unit
            // name, tax 21 and money_po 10,000, and num1 numbers the lines from 1.
            Ui.Run(() =>
            {
                SeedPo();
                Db.Exec("UPDATE po_main SET order_date = '01/03/2567', date_send = '31/03/2567' WHERE po_id_dept = @n AND project_id = @p", "@n", Po, "@p", Seed.ProjectId);
                Db.Exec("INSERT INTO po_detail (po_id_dept, ref_project_id, ref_budget_id, gpsc_id, sub_detail1, unit, price_per_unit, total_unit, ref_unit_id)"
                    + " VALUES (@n, @p, 'E', '44121701', 'ปากกาลูกลื่น', 10, 15, 150, '1'), (@n, @p, 'E', '44121701', 'ปากกาเน้นข้อความ', 5, 30, 150, '1')",
                    "@n", Po, "@p", Seed.ProjectId);
                Db.Exec("INSERT INTO tb_discount (ref_project_id, ref_budget_id, discount, tax, ref_po_id_dept) VALUES (@p, 'E', 0, 21, @n)", "@n", Po, "@p", Seed.ProjectId);
                frmMain main = Main();
                Ui.Call(main, "menuReportPD2_Click");
                Form report = main.ActiveMdiChild;
                Assert.IsType<frmReport.frmReportPD2>(report);
                PickPo(report, "btnShowPnPo_Click");
                DataTable rows = Viewer(report);
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("1", rows.Rows[0]["num1"]);
                Assert.Equal("ปากกาเน้นข้อความ", rows.Rows[1]["sub_detail1"]);
                Assert.Equal(150.0, (double)rows.Rows[1]["total_unit"]);
                Assert.Equal("ร้านเครื่องเขียนดี", rows.Rows[0]["parties_name"]);
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["CommitName"]);
                Assert.Equal("ด้าม", rows.Rows[0]["unit_name"]);
                Assert.Equal(21.0, (double)rows.Rows[0]["tax"]);
                Assert.Equal("1 มี.ค. 2567", rows.Rows[0]["วันที่สั่งซื้อ"]);
                Assert.Equal(10000.0, (double)rows.Rows[0]["money_po"]);

                // With the committee rows deleted and the PO picked again, both lines still print
                // and CommitName is empty, so a missing committee does not drop lines from PD2.
                Db.Exec("DELETE FROM po_mid_commit WHERE po_id_dept = @n AND ref_project_id = @p", "@n", Po, "@p", Seed.ProjectId);
                PickPo(report, "btnShowPnPo_Click");
                rows = Viewer(report);
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("", rows.Rows[0]["CommitName"].ToString());
            });
        }

        /// <summary>
        /// frmSetPD3 saves the receive date and book number into po_main when printing. It then
        /// opens frmReportPD3 with one row for the PO. That row carries the vendor, the inspector
        /// with the check type from po_mid_check, and the send number as cer_number.
        /// </summary>
        [Fact]
        public void SetPd3SavesInspectionAndShowsPd3ForThePo()
        {
            Ui.Run(() =>
            {
                SeedPo();
                frmMain main = Main();
                Ui.Call(main, "menuReportPD3_Click");
                Form set = main.ActiveMdiChild;
                Assert.IsType<frmSetPD3>(set);
                PickPo(set, "btnShowPnPo_Click");
                // The vendor name is filled in from po_parties as soon as the PO is picked, before
                // anything is typed.
                Assert.Equal("ร้านเครื่องเขียนดี", Ui.Get<TextBox>(set, "txtPartiesName").Text);
                Ui.Type(set, "mskDateRecieve", "10/03/2567");
                Ui.Type(set, "txtSendBookNumber", "IV-001");
                Ui.Type(set, "txtSendNumber", "25");
                Ui.Call(set, "btnPrint_Click");
                DataRow po = PoRow();
                Assert.Equal("10/03/2567", po["recieve_date"]);
                Assert.Equal("IV-001", po["cer_id"]);

                Form report = Open<frmReport.frmReportPD3>();
                DataTable rows = Viewer(report);
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(Po, rows.Rows[0]["po_id_dept"]);
                Assert.Equal("ร้านเครื่องเขียนดี", rows.Rows[0]["parties_name"]);
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["CheckName"]);
                Assert.Equal("ประธานกรรมการ", rows.Rows[0]["type_check_name"]);
                Assert.Equal("25", rows.Rows[0]["cer_number"]);
                Assert.Equal("10 มี.ค. 2567", rows.Rows[0]["วันที่"]);
            });
        }

        /// <summary>
        /// frmSetPO shows 3,000 paid, the earlier PO's money_po. Choosing rad2 allows a late date.
        /// A cut of 250 gives a result of 10,000 − 250 = 9,750 as soon as it is typed. Printing
        /// stores the approval date, status 2, the late date, the result and the approver's citizen
        /// id, then opens frmReportPO.
        /// </summary>
        [Fact]
        public void SetPoSavesLateDeliveryApprovalAndShowsVoucher()
        {
            Ui.Run(() =>
            {
                SeedPo();
                frmMain main = Main();
                Ui.Call(main, "menuPrintPo_Click");
                Form set = main.ActiveMdiChild;
                Assert.IsType<frmSetPO>(set);
                PickPo(set, "btnShowPnPo_Click");
                Assert.Equal("3,000", Ui.Get<TextBox>(set, "txtMoneyPaid").Text);
                Assert.Equal("97,000", Ui.Get<TextBox>(set, "txtMoneyOnhand").Text);
                Ui.Type(set, "mskDateApprove", "20/03/2567");
                Ui.Get<RadioButton>(set, "rad2").Checked = true;
                Ui.Type(set, "txtDateLate", "05/04/2567");
                Ui.Type(set, "txtCut", "250");
                Assert.Equal("9,750", Ui.Get<TextBox>(set, "txtMoneyResult").Text);
                // Each PickPersonInDialog call arms the handler for exactly one dialog, so it is
                // repeated before the second person button.
                PickPersonInDialog();
                Ui.Call(set, "btnApprovePo_Click");
                PickPersonInDialog();
                Ui.Call(set, "btnAgree_Click");
                Ui.Call(set, "btnPrint_Click");
                DataRow po = PoRow();
                Assert.Equal("20/03/2567", po["approve_date"]);
                Assert.Equal("2", po["status_send"].ToString());
                Assert.Equal("05/04/2567", po["date_late"]);
                Assert.Equal(9750m, Convert.ToDecimal(po["result_money"]));
                Assert.Equal(Seed.Citizen, po["approve_pc"]);

                // The voucher row joins ref_plan, which is why SeedPo writes plan 01 for year 67.
                // The approver's name and position come from the person picked in the dialog.
                Form report = Open<frmReport.frmReportPO>();
                DataTable rows = Viewer(report);
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal(250.0, (double)rows.Rows[0]["cut_money"]);
                Assert.Equal(9750.0, (double)rows.Rows[0]["result_money"]);
                Assert.Equal(2, (int)rows.Rows[0]["status_send"]);
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["approveName"]);
                Assert.Equal("หัวหน้างานการเงิน", rows.Rows[0]["approvePosition"]);
                Assert.Equal("แผนงานจัดการศึกษา", rows.Rows[0]["plan_name"]);
            });
        }

        /// <summary>
        /// frmSetPo_eGP is searched by barcode, and btnEdit unlocks the book inputs. Printing
        /// stores the approval date and a tb_book_egp row, then opens frmReportPoeGP with both book
        /// numbers. Reopening shows the saved book with printing disabled. The edit-save path then
        /// updates that one row rather than adding a second.
        /// </summary>
        [Fact]
        public void SetPoEgpSavesBooksShowsVoucherAndEditsThem()
        {
            Ui.Run(() =>
            {
                SeedPo();
                // agree_po is set before the form opens, and the assertion after printing checks
                // it still holds the seeded citizen.
                Db.Exec("UPDATE po_main SET agree_po = @c WHERE po_id_dept = @n", "@c", Seed.Citizen, "@n", Po);
                frmMain main = Main();
                Ui.Call(main, "menuSetPoeGP_Click");
                Form set = main.ActiveMdiChild;
                Assert.IsType<frmSetPo_eGP>(set);
                PickPo(set, "btnShowPnPo_Click", Barcode);
                Assert.Equal("3,000", Ui.Get<TextBox>(set, "txtMoneyPaid").Text);
                Ui.Call(set, "btnEdit_Click");
                Ui.Type(set, "txtBookPd", "PD-67-01");
                Ui.Type(set, "txtBookContract", "CT-67-09");
                Ui.Type(set, "mskDatepd", "05/03/2567");
                Ui.Type(set, "mskDateContract", "06/03/2567");
                Ui.Type(set, "mskDateApprove", "20/03/2567");
                PickPersonInDialog();
                Ui.Call(set, "btnApprovePo_Click");
                Ui.Call(set, "btnPrint_Click");
                Assert.Equal("20/03/2567", PoRow()["approve_date"]);
                Assert.Equal(Seed.Citizen, PoRow()["agree_po"]);
                DataTable rows = Viewer(Open<frmReport.frmReportPoeGP>());
                Assert.Equal(1, rows.Rows.Count);
                Assert.Equal("PD-67-01", rows.Rows[0]["bookpd_egp"]);
                Assert.Equal("CT-67-09", rows.Rows[0]["bookcontract_egp"]);
                Assert.Equal("นายสมชาย ใจดี", rows.Rows[0]["approveName"]);
                Assert.Equal("ร้านเครื่องเขียนดี", rows.Rows[0]["parties_name"]);

                Ui.Call(main, "menuSetPoeGP_Click");
                set = main.ActiveMdiChild;
                PickPo(set, "btnShowPnPo_Click", Barcode);
                Assert.Equal("PD-67-01", Ui.Get<TextBox>(set, "txtBookPd").Text);
                Assert.False(Ui.Get<Button>(set, "btnPrint").Enabled);
                Ui.Call(set, "btnEdit_Click");
                Ui.Type(set, "txtBookPd", "PD-67-02");
                Ui.Call(set, "btnEditSave_Click");
                DataTable books = Db.Table("SELECT bookpd_egp FROM tb_book_egp WHERE po_id_dept = @n AND ref_project_id = @p", "@n", Po, "@p", Seed.ProjectId);
                Assert.Equal(1, books.Rows.Count);
                Assert.Equal("PD-67-02", books.Rows[0][0]);
            });
        }

        /// <summary>
        /// frmPrintPoPage binds rptPoPage2 with three rows: allocation, spent and remaining. The
        /// group 300 column takes its name from ref_group_expenditure and allots 50,000 from its
        /// 310 line. The 240 line adds 5,000 to the total only, giving 55,000. Spent is 3,000 +
        /// 10,000 = 13,000 for both POs, leaving 37,000 in the column and 42,000 in total.
        /// </summary>
        [Fact]
        public void PrintPoPageShowsAllocationSpentAndRemainderOfThePo()
        {
            Ui.Run(() =>
            {
                SeedPo();
                Db.Exec("INSERT INTO project_detail_expenditure (ref_project_id, project_activities_id, ref_group_expenditure, expenditure_id, money_expenditure)"
                    + " VALUES (@p, @a, '300', '310', 50000), (@p, @a, '300', '240', 5000)", "@p", Seed.ProjectId, "@a", Seed.ActivityId);
                frmMain main = Main();
                Ui.Call(main, "menuPrintPoPage_Click");
                Form page = main.ActiveMdiChild;
                Assert.IsType<frmPrintPoPage>(page);
                PickPo(page, "btnShowPnPo_Click");
                CrystalReportViewer viewer = Ui.Get<CrystalReportViewer>(page, "crystalReportViewer1");
                Assert.IsType<MyReport.rptPoPage2>(viewer.ReportSource);
                DataTable rows = Viewer(page);
                Assert.Equal(3, rows.Rows.Count);
                DataRow allot = rows.Rows[0], spent = rows.Rows[1], left = rows.Rows[2];
                // The 3,000 paid is the earlier PO. The 87,000 remaining is the 97,000 on hand
                // shown by the voucher form, less this PO's 10,000.
                Assert.Equal(3000.0, (double)allot["เบิกแล้ว"]);
                Assert.Equal(87000.0, (double)allot["คงเหลือ"]);
                Assert.Equal("2 รายการ", allot["จำนวนรายละเอียด"]);
                Assert.Equal("50,000.00", allot["ค่าตอบแทนใช้สอยและวัสดุ"]);
                Assert.Equal("55,000.00", allot["รวม"]);
                Assert.Equal("13,000.00", spent["ค่าตอบแทนใช้สอยและวัสดุ"]);
                Assert.Equal("37,000.00", left["ค่าตอบแทนใช้สอยและวัสดุ"]);
                Assert.Equal("42,000.00", left["รวม"]);
            });
        }

        /// <summary>
        /// frm_po_detail2 refuses three times: first with no item picked, then with no price-type
        /// radio, then at 100 × 100.01 = 10,001, which exceeds the PO's 10,000. Each refusal shows
        /// its own message, and no line reaches po_detail_post.
        /// </summary>
        [Fact]
        public void RequestedLineIsRefusedWithoutItemOrPriceTypeOrBeyondRequestedAmount()
        {
            Ui.Run(() =>
            {
                SeedPo();
                frm_po_detail2 form = Ui.Show(new frm_po_detail2(User, "กกง", "", "", Seed.Citizen));
                PickPo(form, "btnShowPnPo_Click");
                Ui.Type(form, "txtAmount", "2");
                Ui.Type(form, "txtMoney", "150");
                Ui.Call(form, "btnAdd_gpsc_pd_Click");
                Assert.Equal("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", LastMessage());

                PickItem(form, "btnShowPnGpsc_Click");
                Ui.Call(form, "btnAdd_gpsc_pd_Click");
                Assert.Equal("กรุณาเลือกรูปแบบราคาที่สืบทราบ", LastMessage());

                Ui.Get<RadioButton>(form, "rad1").Checked = true;
                Ui.Type(form, "txtAmount", "100");
                Ui.Type(form, "txtMoney", "100.01");
                Ui.Call(form, "btnAdd_gpsc_pd_Click");
                Assert.Equal("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", LastMessage());
                Assert.Equal(0, Lines("po_detail_post").Rows.Count);
            });
        }

        /// <summary>
        /// With no requested lines the load button stays disabled, so lines are entered directly.
        /// 60 × 100 = 6,000 is accepted. 40 × 100.01 = 4,000.40 would bring the total to 10,000.40
        /// and is refused, so the stored line counts toward the cap. At 40 × 100 the total would be
        /// exactly 10,000, so the later refusal comes from the cleared order date alone.
        /// </summary>
        [Fact]
        public void OrderLineIsRefusedWithoutOrderDateOrBeyondRequestedAmountWithLinesAlreadyEntered()
        {
            Ui.Run(() =>
            {
                SeedPo();
                frm_po_detail_eGP form = Ui.Show(new frm_po_detail_eGP(User, "กกง", "", "", Seed.Citizen));
                PickPo(form, "btnShow_pn_pd_Click");
                Assert.False(Ui.Get<Button>(form, "btnLoadDetail").Enabled);
                PickItem(form, "btnShow_pn_gpsc_pd_Click");
                Ui.Type(form, "txtAmount_pd", "60");
                Ui.Type(form, "txtMoney_pd", "100");
                Ui.Call(form, "btnAdd_gpsc_pd_Click");
                Assert.Equal(1, Lines("po_detail").Rows.Count);

                PickItem(form, "btnShow_pn_gpsc_pd_Click");
                Ui.Type(form, "txtAmount_pd", "40");
                Ui.Type(form, "txtMoney_pd", "100.01");
                Ui.Call(form, "btnAdd_gpsc_pd_Click");
                Assert.Equal("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", LastMessage());

                Ui.Type(form, "txtMoney_pd", "100");
                Ui.Get<MaskedTextBox>(form, "mskDateOrder").Text = "";
                Ui.Call(form, "btnAdd_gpsc_pd_Click");
                Assert.Equal("กรุณากรอกข้อมูลให้ครบก่อนคลิกปุ่มบันทึก", LastMessage());
                Assert.Equal(1, Lines("po_detail").Rows.Count);
            });
        }

        /// <summary>
        /// Each voucher form refuses to print until its inputs are given. frmSetPO asks first for a
        /// PO, then an approval date, then a send status, and frmSetPD3 asks for a receive date.
        /// frmSetPo_eGP refuses with the contract book, approval date and approver left empty.
        /// Afterwards po_main has no approval or receive date, tb_book_egp has no row and no report
        /// form is open.
        /// </summary>
        [Fact]
        public void VouchersRefuseToSaveWithoutTheirRequiredInputs()
        {
            Ui.Run(() =>
            {
                SeedPo();
                frmMain main = Main();
                Ui.Call(main, "menuPrintPo_Click");
                Form setPo = main.ActiveMdiChild;
                Ui.Call(setPo, "btnPrint_Click");
                Assert.Equal("กรุณาเลือกใบสั่งซื้อ", LastMessage());
                PickPo(setPo, "btnShowPnPo_Click");
                Ui.Call(setPo, "btnPrint_Click");
                Assert.Equal("กรุณากรอกวันที่ขออนุมัติเบิกจ่าย", LastMessage());
                Ui.Type(setPo, "mskDateApprove", "20/03/2567");
                Ui.Call(setPo, "btnPrint_Click");
                Assert.Equal("กรุณาเลือกสถานะการส่งของ", LastMessage());

                Ui.Call(main, "menuReportPD3_Click");
                Form setPd3 = main.ActiveMdiChild;
                PickPo(setPd3, "btnShowPnPo_Click");
                Ui.Call(setPd3, "btnPrint_Click");
                Assert.Equal("กรุณากรอกวันที่ตรวจรับ", LastMessage());

                Ui.Call(main, "menuSetPoeGP_Click");
                Form setEgp = main.ActiveMdiChild;
                PickPo(setEgp, "btnShowPnPo_Click", Barcode);
                Ui.Call(setEgp, "btnEdit_Click");
                Ui.Type(setEgp, "txtBookPd", "PD-67-01");
                Ui.Type(setEgp, "mskDatepd", "05/03/2567");
                Ui.Type(setEgp, "mskDateContract", "06/03/2567");
                Ui.Call(setEgp, "btnPrint_Click");
                Assert.Equal("กรุณากรอกข้อมูลให้ครบ", LastMessage());

                DataRow po = PoRow();
                Assert.Equal("", po["approve_date"].ToString());
                Assert.Equal("", po["recieve_date"].ToString());
                Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM tb_book_egp WHERE po_id_dept = @n", "@n", Po).ToString());
                foreach (Form f in Application.OpenForms) { Assert.False(f is frmReport.frmReportPO || f is frmReport.frmReportPD3 || f is frmReport.frmReportPoeGP); }
            });
        }

        /// <summary>
        /// A PO with saved voucher fields reopens with rad1 checked to match status_send 1. Its
        /// amounts show thousands separators, and the date and cut inputs are disabled. btnEdit
        /// enables those inputs and disables itself.
        /// </summary>
        [Fact]
        public void SavedVoucherReopensLockedWithItsAmountsUntilEdit()
        {
            Ui.Run(() =>
            {
                SeedPo();
                Db.Exec("UPDATE po_main SET approve_date = '20/03/2567', status_send = 1, approve_money = 9000, cut_money = 100, result_money = 8900"
                    + " WHERE po_id_dept = @n AND project_id = @p", "@n", Po, "@p", Seed.ProjectId);
                frmMain main = Main();
                Ui.Call(main, "menuPrintPo_Click");
                Form set = main.ActiveMdiChild;
                PickPo(set, "btnShowPnPo_Click");
                Assert.True(Ui.Get<RadioButton>(set, "rad1").Checked);
                Assert.Equal("9,000", Ui.Get<TextBox>(set, "txtMoneyApprove").Text);
                Assert.Equal("8,900", Ui.Get<TextBox>(set, "txtMoneyResult").Text);
                Assert.False(Ui.Get<MaskedTextBox>(set, "mskDateApprove").Enabled);
                Assert.False(Ui.Get<TextBox>(set, "txtCut").Enabled);
                Ui.Call(set, "btnEdit_Click");
                Assert.True(Ui.Get<TextBox>(set, "txtCut").Enabled);
                Assert.False(Ui.Get<Button>(set, "btnEdit").Enabled);
            });
        }

        /// <summary>
        /// Returns the first open form of type T, calling DoEvents first so pending messages are
        /// processed before the test reads its viewer. Throws when no such form is open, which
        /// fails the calling test.
        /// </summary>
        static T Open<T>() where T : Form
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is T) { Application.DoEvents(); return (T)f; }
            }
            throw new Exception(typeof(T).Name + " was not opened");
        }
    }
}
