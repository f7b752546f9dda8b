/*
 * Runs the PO forms end to end against the database. Each test calls SeedPo, which resets the
 * seeded project, the PO types and one 50,000 expenditure line, and empties every PO table. The
 * test then inserts POs or related rows directly where its workflow starts partway through, types
 * into controls and calls handlers by name, and checks both the rows written and what the grids
 * and labels show. Modal dialogs are answered by registering Ui.OnDialog callbacks before calling
 * the handler that opens them. InDialog stores a callback's exception in the static dialogError,
 * and Modal rethrows it once the handler returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace finance_project.Tests
{
    public class PoWorkflowTests
    {
        /// <summary>
        /// Passed to every form as the user name and written by Po into user_update.
        /// </summary>
        const string User = "ผู้ดูแลระบบ";

        /// <summary>The project (open until expire), the PO types the other-PO form offers and one expenditure line of 50,000.</summary>
        static void SeedPo(DateTime expire)
        {
            // The expiry date decides whether the PO forms accept new POs. The expired-project
            // test passes yesterday and then a date 30 days ahead.
            Seed.Project(expire);
            foreach (string[] t in new[] { new[] { "04", "ค่าตอบแทน" }, new[] { "05", "ค่าสอน" }, new[] { "06", "เดินทาง" }, new[] { "14", "ค่าจ้าง" }, new[] { "17", "อื่นๆ" } })
            {
                // Each type is replaced by delete and insert, so repeated runs do not hit
                // duplicate keys.
                Db.Exec("DELETE FROM type_po WHERE type_po_id = @i", "@i", t[0]);
                Db.Exec("INSERT INTO type_po (type_po_id, type_po_detail) VALUES (@i, @d)", "@i", t[0], "@d", t[1]);
            }
            // Plan, product and main work under the project's codes ('01') and, as frmExpen1 reads
            // them, under the slices of its id ('0', '10', '10').
            Db.Exec("DELETE FROM ref_plan WHERE plan_id IN ('01', '0')");
            Db.Exec("INSERT INTO ref_plan (plan_id, plan_name, yr_id) VALUES ('01', 'แผนงานทดสอบ', '67'), ('0', 'แผนงานทดสอบ', '67')");
            Db.Exec("DELETE FROM ref_product WHERE product_id IN ('01', '10')");
            Db.Exec("INSERT INTO ref_product (product_id, product_name, ref_plan_id, yr_id) VALUES ('01', 'ผลผลิตทดสอบ', '01', '67'), ('10', 'ผลผลิตทดสอบ', '0', '67')");
            Db.Exec("DELETE FROM ref_main_work WHERE mwork_id IN ('01', '10')");
            Db.Exec("INSERT INTO ref_main_work (mwork_id, mwork_name, productID, yr_id) VALUES ('01', 'งานหลักทดสอบ', '01', '67'), ('10', 'งานหลักทดสอบ', '10', '67')");
            Db.Exec("DELETE FROM ref_expenditure WHERE expenditure_id = '310'");
            Db.Exec("INSERT INTO ref_expenditure (expenditure_id, expenditure_name, group_expenditrue_id) VALUES ('310', 'ค่าใช้สอย', '300')");
            Db.Exec("DELETE FROM project_detail_expenditure WHERE project_activities_id = @a", "@a", Seed.ActivityId);
            // The single expenditure line: '310' under group '300' with 50,000. The over-balance
            // and drill-down checks are measured against it.
            Db.Exec("INSERT INTO project_detail_expenditure (ref_project_id, project_activities_id, ref_group_expenditure, expenditure_id, money_expenditure) VALUES (@p, @a, '300', '310', 50000)", "@p", Seed.ProjectId, "@a", Seed.ActivityId);
            foreach (string table in new[] { "po_main", "tb_po_id_dept", "po_cutter_faculty", "compensation", "po_recieve_dept", "po_return_finance", "po_sub_parties" })
            {
                // Every row of these tables is deleted, not just the seeded project's. That way PO
                // numbering starts again at '1/2567', and the COUNT(*) checks on po_main are
                // exact.
                Db.Exec("DELETE FROM " + table);
            }
        }

        /// <summary>A PO of the seeded activity, as the PO forms write it, in the given work status.</summary>
        static void Po(string poId, string status, string type = "17", double money = 1500)
        {
            // Every PO is dated and departmented the same, is charged to expenditure '310', has
            // paid status '0' and is owned by the seeded citizen. Only the number, work status,
            // type and amount vary.
            Db.Exec("INSERT INTO po_main (project_id, budget_id, po_id_dept, ref_budget, po_object, po_date, dept_id, type_po_id, book_id, expenditure_id, status_paid_id, status_work_id, own_po, money_po, user_update, project_activities_id)"
                + " VALUES (@p, @p, @id, 'A', 'ซื้อของใช้', '01/03/2567', 'กกง', @t, 'ศธ 1', '310', '0', @s, @c, @m, @u, @a)",
                "@p", Seed.ProjectId, "@id", poId, "@t", type, "@s", status, "@c", Seed.Citizen, "@m", money, "@u", User, "@a", Seed.ActivityId);
        }

        static void Compensation(string poId, double hours, double rate)
        {
            // total_unit is stored as hours times rate. For example, 10 hours at 150 gives 1,500,
            // matching the 1,500 PO it belongs to in the cut test.
            Db.Exec("INSERT INTO compensation (po_id_dept, ref_project_id, ref_budget_id, parties_id, unit_hour, rate_per_hour, total_unit, user_update, project_activities_id) VALUES (@id, @p, 'A', @c, @h, @r, @t, @u, @a)",
                "@id", poId, "@p", Seed.ProjectId, "@c", Seed.Citizen, "@h", hours, "@r", rate, "@t", hours * rate, "@u", User, "@a", Seed.ActivityId);
        }

        static void AgreeApprove()
        {
            // The citizen's rows are deleted first so reruns do not duplicate them. Two rows are
            // inserted, with type_person '1' and '2'.
            Db.Exec("DELETE FROM tb_agree_approve WHERE citizen_id = @c", "@c", Seed.Citizen);
            Db.Exec("INSERT INTO tb_agree_approve (citizen_id, dept_id, type_person) VALUES (@c, 'กกง', '1'), (@c, 'กกง', '2')", "@c", Seed.Citizen);
        }

        /// <summary>A payee approved in tb_sub_partiesNew and a pay unit.</summary>
        static void Payee()
        {
            Db.Exec("DELETE FROM tb_sub_partiesNew WHERE citizen_id = '3100000000001'");
            Db.Exec("INSERT INTO tb_sub_partiesNew (citizen_id, prefix_name, fnamethai, lnamethai, status_approve) VALUES ('3100000000001', 'นาง', 'สมศรี', 'มีสุข', '1')");
            // A unit is inserted only when tb_unit is empty, so existing units are kept and none
            // is added twice.
            if (Db.Scalar("SELECT COUNT(*) FROM tb_unit").ToString() == "0") { Db.Exec("INSERT INTO tb_unit (id_unit, name_unit) VALUES ('1', 'ชั่วโมง')"); }
        }

        /// <summary>Picks the payee in BoxData1, as btnPanel_parties1 opens it.</summary>
        static void PickPayee(Form f)
        {
            // The callback must be registered before the handler runs, because the handler blocks
            // in the modal dialog. The callback double-clicks the first row of the box.
            Ui.OnDialog<BoxData1>(b => Grid(b, "dgMain", "dgMain_CellDoubleClick"));
            Ui.Call(f, "btnPanel_parties1_Click");
        }

        static int RowOf(DataGridView grid, string poId)
        {
            // Compares the first cell by cast, so a cell that holds a non-string throws here
            // rather than just not matching. A missing PO throws the exception below.
            for (int i = 0; i < grid.Rows.Count; i++) { if ((string)grid.Rows[i].Cells[0].Value == poId) { return i; } }
            throw new Exception("no row " + poId);
        }

        /// <summary>
        /// Separate from the field of the same name in HelperRuleTests, and shared by InDialog and
        /// Modal in this class only.
        /// </summary>
        static Exception dialogError;

        /// <summary>Does a modal form's work, keeping what it throws for Modal to rethrow, then closes the form.</summary>
        static void InDialog(Form d, Action work)
        {
            // An exception is caught so that a failing assertion inside the dialog does not escape
            // into the modal loop. The dialog is closed either way, so the handler's ShowDialog
            // returns.
            try { work(); } catch (Exception ex) { dialogError = ex; }
            d.Close();
        }

        /// <summary>Calls a handler that opens modal forms, then rethrows what their InDialog work threw.</summary>
        static void Modal(Form f, string handler)
        {
            // Cleared first so an earlier dialog's failure is not reported again. Dialogs nested
            // inside an InDialog callback, such as frmPrintPoPage, are closed by their own
            // callbacks.
            dialogError = null;
            Ui.Call(f, handler);
            if (dialogError != null) { throw new Exception(dialogError.Message, dialogError); }
        }

        /// <summary>Picks the seeded budget year (the control starts on the newest year).</summary>
        static void Year(Form f)
        {
            // The second argument adds "25" in front of the two-digit year, so a year of '67' is
            // shown as '2567'.
            Ui.Get<YearControl>(f, "cboYear").SetYearValue(Seed.Year, "25" + Seed.Year);
        }

        static void Grid(Form f, string grid, string handler, int row = 0)
        {
            DataGridView g = Ui.Get<DataGridView>(f, grid);
            int col = 0;
            // Starts at the first visible column, because DataGridView refuses a hidden cell as
            // CurrentCell. If every column is hidden, the index runs out of range.
            while (!g.Columns[col].Visible) { col++; }
            g.CurrentCell = g.Rows[row].Cells[col];
            // The grid is passed as the sender, with the chosen column and row as the event's
            // cell.
            Ui.Call(f, handler, g, new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>frm_po_main_new as menuPo_main opens it, on the seeded activity.</summary>
        static frm_po_main_new OpenOtherPo()
        {
            // The PO form is opened directly with the arguments its menu uses. The year is picked
            // before the activity is searched.
            frm_po_main_new f = Ui.Show(new frm_po_main_new(User, Seed.Citizen, "กกง", "กกง05", "", ""));
            Year(f);
            Ui.Type(f, "txtActivities", Seed.ActivityId);
            Grid(f, "dgProject_activities", "dgProject_activities_CellDoubleClick");
            return f;
        }

        static void FillOtherPo(frm_po_main_new f, string type, string money)
        {
            Ui.Type(f, "txt_own_po_name", "สมชาย");
            // Typing the owner's name fills dg_showperson with matching people, and row 0 is
            // double-clicked to pick one.
            Grid(f, "dg_showperson", "dg_showperson_CellDoubleClick");
            // The PO type and expenditure are chosen by SelectedValue, so the ids must exist in
            // the combos' data sources.
            Ui.Get<ComboBox>(f, "cboTypePo").SelectedValue = type;
            Ui.Get<ComboBox>(f, "cbo_expenditure").SelectedValue = "310";
            Ui.Type(f, "txt_book_id", "ศธ 0001/1");
            Ui.Type(f, "txt_po_object", "ซื้อของใช้");
            Ui.Type(f, "txtMoneyPo", money);
        }

        [Fact]
        public void OtherPoIsCreatedFoundEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                Db.Exec("DELETE FROM ref_expenditure WHERE expenditure_id = '210'");
                Db.Exec("INSERT INTO ref_expenditure (expenditure_id, expenditure_name, group_expenditrue_id) VALUES ('210', 'ค่าตอบแทน', '200')");
                // A second activity of the project, with an account row for the user on a
                // different expenditure, '210'. The save must still go through without an "Error!"
                // message. These rows are removed straight after the save.
                Db.Exec("DELETE FROM tb_project_activities WHERE project_activities_id = '67A01010กกง05-2'");
                Db.Exec("INSERT INTO tb_project_activities (project_activities_id, ref_project_id, project_activities_name, money_activities) VALUES ('67A01010กกง05-2', @p, 'กิจกรรมที่สอง', 10000)", "@p", Seed.ProjectId);
                Db.Exec("DELETE FROM tb_account_expenditure");
                Db.Exec("INSERT INTO tb_account_expenditure (citizen_id, project_activities_id, ref_expenditure_id, money) VALUES (@c, '67A01010กกง05-2', '210', 5000)", "@c", Seed.Citizen);
                frm_po_main_new f = OpenOtherPo();
                FillOtherPo(f, "17", "1500");
                Ui.Call(f, "btn_save_po_Click");
                Assert.DoesNotContain("Error!", Ui.Messages);
                Db.Exec("DELETE FROM tb_account_expenditure");
                Db.Exec("DELETE FROM tb_project_activities WHERE project_activities_id = '67A01010กกง05-2'");
                Db.Exec("DELETE FROM ref_expenditure WHERE expenditure_id = '210'");
                // The first save numbers the PO '1/2567', because SeedPo emptied tb_po_id_dept and
                // po_main.
                Assert.Equal("1500", Db.Scalar("SELECT CAST(money_po AS int) FROM po_main WHERE po_id_dept = '1/2567' AND project_activities_id = @a AND type_po_id = '17' AND own_po = @c", "@a", Seed.ActivityId, "@c", Seed.Citizen).ToString());

                f = OpenOtherPo();
                // Typing the number into txtKeyword loads the saved PO back into the form, which
                // the object text confirms.
                Ui.Type(f, "txtKeyword", "1/2567");
                Assert.Equal("ซื้อของใช้", Ui.Get<TextBox>(f, "txt_po_object").Text);
                Ui.Type(f, "txtMoneyPo", "2000");
                Ui.Call(f, "btn_edit_Click");
                Assert.Equal("2000", Db.Scalar("SELECT CAST(money_po AS int) FROM po_main WHERE po_id_dept = '1/2567'").ToString());

                // Clearing and retyping the number makes the text change again, so the PO is
                // reloaded before it is deleted.
                Ui.Type(f, "txtKeyword", "");
                Ui.Type(f, "txtKeyword", "1/2567");
                Ui.Call(f, "btnDel_Click");
                Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM po_main").ToString());
            });
        }

        [Fact]
        public void StateBudgetPoIsCreatedFoundEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                Db.Exec("DELETE FROM project_group_expenditure WHERE ref_project_id = @p", "@p", Seed.ProjectId);
                // A 50,000 group budget for group '300' on the seeded activity, for this
                // state-budget form to draw on.
                Db.Exec("INSERT INTO project_group_expenditure (ref_project_id, project_activities_id, ref_group_expenditure_id, money) VALUES (@p, @a, '300', 50000)", "@p", Seed.ProjectId, "@a", Seed.ActivityId);
                frm_po_mainA f = Ui.Show(new frm_po_mainA(User, Seed.Citizen, "กกง", "กกง05", ""));
                Year(f);
                Ui.Type(f, "txt_project_id", Seed.ProjectId);
                Grid(f, "dgProject", "dg_project_CellDoubleClick");
                Ui.Type(f, "txt_own_po_name", "สมชาย");
                Grid(f, "dg_showperson", "dg_showperson_CellDoubleClick");
                // The PO type is set through the custom TypePoControl, with id '17' and its name.
                Ui.Get<TypePoControl>(f, "cbo_type_po").SetTypePo("17", "อื่นๆ");
                Ui.Get<ComboBox>(f, "cbo_expenditure").SelectedValue = "310";
                Ui.Type(f, "txt_po_object", "ค่าวัสดุ");
                Ui.Type(f, "txt_money_po", "1200");
                Ui.Call(f, "btn_save_po_Click");
                Assert.Equal("1200", Db.Scalar("SELECT CAST(money_po AS int) FROM po_main WHERE po_id_dept = '1/2567' AND project_id = @p AND type_po_id = '17'", "@p", Seed.ProjectId).ToString());

                // The project total is lowered to 1,500 before the PO is reopened. With the saved
                // 1,200 PO, the form shows 300.00 on hand, that is 1,500 − 1,200.
                Db.Exec("UPDATE project_main SET money = 1500 WHERE project_id = @p", "@p", Seed.ProjectId);
                f = Ui.Show(new frm_po_mainA(User, Seed.Citizen, "กกง", "กกง05", ""));
                Year(f);
                Ui.Type(f, "txt_project_id", Seed.ProjectId);
                Grid(f, "dgProject", "dg_project_CellDoubleClick");
                Ui.Type(f, "txt_po_id", "1/2567");
                Assert.Equal("ค่าวัสดุ", Ui.Get<TextBox>(f, "txt_po_object").Text);
                Assert.Equal("300.00", Ui.Get<Label>(f, "lblMoneyOnhand").Text);
                // Edits to 1,400 and then 900 are both stored. Between edits, the number is
                // cleared and retyped so the form reloads the current row.
                Ui.Type(f, "txt_money_po", "1400");
                Ui.Call(f, "btn_edit_Click");
                Assert.Equal("1400", Db.Scalar("SELECT CAST(money_po AS int) FROM po_main WHERE po_id_dept = '1/2567'").ToString());
                Ui.Type(f, "txt_po_id", "");
                Ui.Type(f, "txt_po_id", "1/2567");
                Ui.Type(f, "txt_money_po", "900");
                Ui.Call(f, "btn_edit_Click");
                Assert.Equal("900", Db.Scalar("SELECT CAST(money_po AS int) FROM po_main WHERE po_id_dept = '1/2567'").ToString());
                Ui.Type(f, "txt_po_id", "");
                Ui.Type(f, "txt_po_id", "1/2567");
                Ui.Call(f, "btnDel_Click");
                Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM po_main").ToString());
            });
        }

        [Fact]
        public void ReturnedPosAreListedWithTheFinanceReason()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                // '1/2567' is in work status '5' and has a reason in po_return_finance. '2/2567'
                // is in status '1' and must not be listed.
                Po("1/2567", "5");
                Po("2/2567", "1");
                Db.Exec("INSERT INTO po_return_finance (ref_po_id_dept, ref_project_id, seq_no, problem_detail) VALUES ('1/2567', @p, '1', 'ขาดใบเสร็จ')", "@p", Seed.ProjectId);
                frmShowPoreturn f = Ui.Show(new frmShowPoreturn("กกง", "กกง05", Seed.Citizen));
                Year(f);
                // The list is only filled by cboYear_Click after the year is set.
                Ui.Call(f, "cboYear_Click");
                DataGridView grid = Ui.Get<DataGridView>(f, "dg_po");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("1/2567", grid.Rows[0].Cells[0].Value);
                Grid(f, "dg_po", "dg_po_CellDoubleClick");
                Assert.Equal("ขาดใบเสร็จ", Ui.Get<Label>(f, "lblProblemDetail").Text);
            });
        }

        [Fact]
        public void PoStatusListsEachPoUnderItsStatus()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                Po("1/2567", "0");
                Po("2/2567", "5");
                frm_po_status f = Ui.Show(new frm_po_status("กกง", "กกง05", Seed.Citizen));
                Year(f);
                Ui.Call(f, "btnShow_Click");
                DataGridView grid = Ui.Get<DataGridView>(f, "dg_po");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("2/2567", grid.Rows[0].Cells[0].Value);
                // Column 8 holds each status's text. The status '5' PO is listed in row 0, ahead
                // of the status '0' one.
                Assert.Equal("การเงินตีกลับ", grid.Rows[0].Cells[8].Value);
                Assert.Equal("รอหน่วยงานตัดยอด", grid.Rows[1].Cells[8].Value);
            });
        }

        [Fact]
        public void ReturnedPoIsEditedAndResubmitted()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                // Three POs in statuses '2', '5' and '1'. The list below must show two of them,
                // not the status '1' one.
                Po("1/2567", "2");
                Po("2/2567", "5");
                Po("3/2567", "1");
                Db.Exec("DELETE FROM tb_person WHERE CITIZEN_ID = '3100000000002'");
                Db.Exec("INSERT INTO tb_person (CITIZEN_ID, PREFIX_ID, T_NAME, T_SURNAME, DEPT_ID) VALUES ('3100000000002', '1', 'สมหมาย', 'ตรวจดี', 'กกง05')");
                Db.Exec("DELETE FROM po_mid_check");
                // An existing check row by another person, type '01'. The save must keep it beside
                // the new check row.
                Db.Exec("INSERT INTO po_mid_check (po_id_dept, ref_project_id, ref_budget_id, check_id, type_check_id, project_activities_id) VALUES ('1/2567', @p, 'A', '3100000000002', '01', @a)", "@p", Seed.ProjectId, "@a", Seed.ActivityId);
                Db.Exec("DELETE FROM tb_parties WHERE parties_id = 1000000001");
                Db.Exec("INSERT INTO tb_parties (parties_id, parties_name, tax_id) VALUES (1000000001, 'ร้านทดสอบ', '1234567890123')");
                frmEditPoReturn f = Ui.Show(new frmEditPoReturn(User, Seed.Citizen));
                Year(f);
                Ui.Call(f, "btnShowPnPo_Click");
                Assert.Equal(2, Ui.Get<DataGridView>(f, "dgPnPo").Rows.Count);
                // Row 1 is opened, and the text box proves it is '1/2567'.
                Grid(f, "dgPnPo", "dgPnPo_CellDoubleClick", 1);
                Assert.Equal("1/2567", Ui.Get<TextBox>(f, "txtPoIdDept2").Text);
                Ui.Type(f, "txt_po_object", "ซื้อของใช้ (แก้ไข)");
                Ui.Type(f, "txt_money_po", "1400");
                // The same dg_showperson grid is used twice: first to pick the checker by name,
                // then to pick the party by tax id.
                Ui.Type(f, "txt_check_name", "สมชาย");
                Grid(f, "dg_showperson", "dg_showperson_CellDoubleClick");
                Ui.Type(f, "txt_parties_name", "1234567890123");
                Grid(f, "dg_showperson", "dg_showperson_CellDoubleClick");
                Ui.Call(f, "btnSave_Click");
                Assert.Equal("1000000001", Db.Scalar("SELECT ref_parties_id FROM po_parties WHERE po_id_dept = '1/2567' AND ref_project_id = @p", "@p", Seed.ProjectId));
                DataTable checks = Db.Table("SELECT check_id, type_check_id FROM po_mid_check WHERE po_id_dept = '1/2567' AND ref_project_id = @p ORDER BY check_id", "@p", Seed.ProjectId);
                // Two check rows ordered by check_id: the user's new one first, then the kept '01'
                // row.
                Assert.Equal(2, checks.Rows.Count);
                Assert.Equal(Seed.Citizen, checks.Rows[0]["check_id"]);
                Assert.Equal("3100000000002", checks.Rows[1]["check_id"]);
                Assert.Equal("01", checks.Rows[1]["type_check_id"]);
                DataTable po = Db.Table("SELECT status_work_id, po_object, CAST(money_po AS int) AS m FROM po_main WHERE po_id_dept = '1/2567'");
                // The resubmitted PO moves to status '3' with the edited object and amount.
                Assert.Equal("3", po.Rows[0]["status_work_id"]);
                Assert.Equal("ซื้อของใช้ (แก้ไข)", po.Rows[0]["po_object"]);
                Assert.Equal("1400", po.Rows[0]["m"].ToString());

                // The list is reloaded, and row 0, the status '5' PO '2/2567', is saved without
                // edits. It then moves to status '7'.
                Ui.Call(f, "btnShowPnPo_Click");
                Grid(f, "dgPnPo", "dgPnPo_CellDoubleClick");
                Ui.Call(f, "btnSave_Click");
                Assert.Equal("7", Db.Scalar("SELECT status_work_id FROM po_main WHERE po_id_dept = '2/2567'"));
            });
        }

        [Fact]
        public void DepartmentCutsOnePoAndReturnsAnotherWithAReason()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                AgreeApprove();
                // Type '04' POs in statuses '0' and '3'. Their compensation rows, 10 × 150 = 1,500
                // and 4 × 200 = 800, match the PO amounts.
                Po("1/2567", "0", "04", 1500);
                Po("2/2567", "3", "04", 800);
                Compensation("1/2567", 10, 150);
                Compensation("2/2567", 4, 200);
                Payee();
                Db.Exec("INSERT INTO po_sub_parties (po_id_dept, ref_project_id, ref_budget_id, ref_sub_parties_id, project_activities_id) VALUES ('1/2567', @p, 'A', '3100000000001', @a)", "@p", Seed.ProjectId, "@a", Seed.ActivityId);
                frmCutFaculty f = Ui.Show(new frmCutFaculty(User, Seed.Citizen, "กกง", "กกง05", ""));
                Year(f);
                Ui.Call(f, "btnSearch_Click");
                DataGridView grid = Ui.Get<DataGridView>(f, "dgMain");
                Assert.Equal(2, grid.Rows.Count);

                int detailRows = -1;
                string payee = null;
                // Rows are found by PO number, so the test does not depend on the grid's order.
                Grid(f, "dgMain", "dgMain_CellClick", RowOf(grid, "1/2567"));
                Ui.OnDialog<frmCutFaculty2>(d => InDialog(d, () =>
                {
                    // Each nested dialog's callback is registered just before the button that
                    // opens it. The callback records what it needs and closes the dialog so the
                    // button returns.
                    Ui.OnDialog<frmDetailPo>(p => { detailRows = Ui.Get<DataGridView>(p, "dgMain").Rows.Count; p.Close(); });
                    Ui.Call(d, "btnDetail_Click");
                    Ui.OnDialog<boxDataPo>(p => { payee = (string)Ui.Get<DataGridView>(p, "dgMain").Rows[0].Cells[1].Value; p.Close(); });
                    Ui.Call(d, "btnSubParties_Click");
                    Ui.Get<RadioButton>(d, "radPass").Checked = true;
                    Ui.Call(d, "radPass_Click");
                    Ui.OnDialog<frmPrintPoPage>(p => p.Close());
                    Ui.Call(d, "btnCutter_Click");
                }));
                Modal(f, "btnCutter_Click");
                Assert.Equal(1, detailRows);
                // The payee name is the prefix joined to the first name with no space, then a
                // space and the last name.
                Assert.Equal("นางสมศรี มีสุข", payee);
                Assert.Equal("1", Db.Scalar("SELECT status_work_id FROM po_main WHERE po_id_dept = '1/2567'"));
                Assert.Equal("1500", Db.Scalar("SELECT CAST(money AS int) FROM po_cutter_faculty WHERE po_id_dept = '1/2567' AND project_activities_id = @a", "@a", Seed.ActivityId).ToString());
                // After the pass, '1/2567' is in status '1' with a 1,500 cut row and has dropped
                // out of the list.
                Assert.Equal(1, grid.Rows.Count);

                Grid(f, "dgMain", "dgMain_CellClick", RowOf(grid, "2/2567"));
                Ui.OnDialog<frmCutFaculty2>(d => InDialog(d, () =>
                {
                    Ui.Get<RadioButton>(d, "radNoPass").Checked = true;
                    Ui.Call(d, "radNoPass_Click");
                    // The first cut without a reason only raises the ask-for-a-reason message. The
                    // second, after txtProblem is filled, returns the PO.
                    Ui.Call(d, "btnCutter_Click");
                    Ui.Type(d, "txtProblem", "เอกสารไม่ครบ");
                    Ui.OnDialog<frmPrintPoPage>(p => p.Close());
                    Ui.Call(d, "btnCutter_Click");
                }));
                Modal(f, "btnCutter_Click");
                Assert.Contains("กรุณาระบุสาเหตุที่ส่งคืน", Ui.Messages);
                Assert.Equal("2", Db.Scalar("SELECT status_work_id FROM po_main WHERE po_id_dept = '2/2567'"));
                Assert.Equal("เอกสารไม่ครบ", Db.Scalar("SELECT comment_recieve FROM po_recieve_dept WHERE ref_po_id_dept = '2/2567' AND status_recieve = '2'"));
                // A returned PO gets status '2' and a po_recieve_dept row with the reason, but no
                // cut row.
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM po_cutter_faculty WHERE po_id_dept = '2/2567'")));
            });
        }

        [Fact]
        public void ProjectListShowsBalancesDrillsDownAndExports()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                string[] groups = { "100", "งบบุคลากร", "200", "งบดำเนินงาน", "300", "งบลงทุน", "400", "งบอุดหนุน", "500", "งบรายจ่ายอื่น" };
                for (int i = 0; i < groups.Length; i += 2)
                {
                    // Only groups that are missing are inserted, so existing group names are left
                    // as they are.
                    if (Db.Scalar("SELECT COUNT(*) FROM ref_group_expenditure WHERE id_group_expenditure = @i", "@i", groups[i]).ToString() == "0")
                    {
                        Db.Exec("INSERT INTO ref_group_expenditure (id_group_expenditure, name_group_expenditure) VALUES (@i, @n)", "@i", groups[i], "@n", groups[i + 1]);
                    }
                }
                Db.Exec("DELETE FROM project_group_expenditure WHERE ref_project_id = @p", "@p", Seed.ProjectId);
                Db.Exec("INSERT INTO project_group_expenditure (ref_project_id, project_activities_id, ref_group_expenditure_id, money) VALUES (@p, @a, '300', 50000)", "@p", Seed.ProjectId, "@a", Seed.ActivityId);
                Po("1/2567", "1", "17", 1500);
                frmExpen1 f = Ui.Show(new frmExpen1("กกง05", "กกง", User, Seed.Citizen));
                Year(f);
                Ui.Call(f, "btnOK_Click");
                DataGridView grid = Ui.Get<DataGridView>(f, "dg_result");
                int row = 0;
                // Scans down to the first row whose status column is "5", and checks that row
                // belongs to the seeded activity.
                while ((grid.Rows[row].Cells["status"].Value as string) != "5") { row++; }
                Assert.Contains(Seed.ActivityId, (string)grid.Rows[row].Cells[0].Value);
                Assert.Equal("50,000.00", grid.Rows[row].Cells["รวม"].Value);

                Grid(f, "dg_result", "dg_result_CellDoubleClick", row);
                // The double-click opens frmExpen2 without returning it, so it is found by name in
                // Application.OpenForms.
                frmExpen2 detail = (frmExpen2)Application.OpenForms["frmExpen2"];
                Assert.Equal("98,500.00", Ui.Get<TextBox>(detail, "txtMoneyOnhand").Text);
                DataGridView expen = Ui.Get<DataGridView>(detail, "dgExpen");
                // The line's balance, 48,500.00, is the 50,000 line less the 1,500 PO charged to
                // expenditure '310'.
                Assert.Equal("48,500.00", expen.Rows[0].Cells[4].Value);
                Assert.Equal("1/2567", Ui.Get<DataGridView>(detail, "dgPo").Rows[0].Cells[0].Value);

                // The thread culture is saved and restored around the export, so later tests run
                // under the same culture whatever the export leaves set.
                System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                try { Ui.Call(f, "btnToExcel_Click"); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                // Reads the first sheet of the last workbook the export created.
                Microsoft.Office.Interop.Excel.Worksheet sheet = Microsoft.Office.Interop.Excel.Application.LastCreated.Workbooks[1].Worksheets[1];
                // Groups whose ids sort below '300' are counted to find the column offset. With
                // 100 and 200 present, the count is 2, so the 300 total is in column 'B' + 2 =
                // 'D'. Grid row r is on sheet row r + 2.
                int group = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM ref_group_expenditure WHERE id_group_expenditure < '300'"));
                Assert.Equal((string)grid.Rows[row].Cells[0].Value, sheet.get_Range("A" + (row + 2)).Value2);
                Assert.Equal("50,000.00", sheet.get_Range((char)('B' + group) + (row + 2).ToString()).Value2);
            });
        }

        [Fact]
        public void OtherPoRefusesExpiredProjectEmptyFieldAndOverBalanceThenTakesTheNextNumber()
        {
            Ui.Run(() =>
            {
                // Expiry is yesterday, so the form locks group box g2, shows pnExpire, and the
                // save writes nothing.
                SeedPo(DateTime.Today.AddDays(-1));
                frm_po_main_new f = OpenOtherPo();
                Assert.False(Ui.Get<GroupBox>(f, "g2").Enabled);
                Assert.True(Ui.Get<Panel>(f, "pnExpire").Visible);
                Ui.Call(f, "btn_save_po_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM po_main")));

                SeedPo(DateTime.Today.AddDays(30));
                Payee();
                Ui.Messages.Clear();
                // The activity's PO counter for year '67' starts at 4, so the next saved PO must
                // be '5/2567'.
                Db.Exec("INSERT INTO tb_po_id_dept (ref_activity_id, ref_yr, value1, value_display) VALUES ('กกง05', '67', 4, '4/2567')");
                f = OpenOtherPo();
                // 60,000 is more than the 50,000 line, so the first save is refused with the
                // over-balance message. The next try has 3,000 but an empty object, and is refused
                // with the fill-all-fields message.
                FillOtherPo(f, "04", "60000");
                Ui.Call(f, "btn_save_po_Click");
                Ui.Type(f, "txtMoneyPo", "3000");
                Ui.Type(f, "txt_po_object", "");
                Ui.Call(f, "btn_save_po_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM po_main")));
                Assert.Contains(Ui.Messages, m => m.StartsWith("จำนวนเงินที่เบิกมากกว่าจำนวนเงินคงเหลือ"));
                Assert.Contains("กรุณากรอกข้อมูลให้ครบ", Ui.Messages);

                Ui.Type(f, "txt_po_object", "ค่าสอน");
                Ui.Call(f, "btn_save_po_Click");
                Assert.Equal("04", Db.Scalar("SELECT type_po_id FROM po_main WHERE po_id_dept = '5/2567'"));
                // After saving a type '04' PO, the form opens frm_pay on that PO with its number
                // and 3,000.00.
                frm_pay pay = (frm_pay)Application.OpenForms["frm_pay"];
                Assert.Equal("5/2567", Ui.Get<Label>(pay, "lblPoIdDept").Text);
                Assert.Equal("3,000.00", Ui.Get<Label>(pay, "lblMoney_po_compen").Text);
            });
        }

        [Fact]
        public void EditedCutChangesTheAmountCut()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                AgreeApprove();
                Po("1/2567", "1", "04", 1500);
                Compensation("1/2567", 10, 150);
                // The PO already has agree and approve by the user and a 1,500 cut, as a finished
                // cut would leave it.
                Db.Exec("UPDATE po_main SET agree_po = @c, approve_pc = @c", "@c", Seed.Citizen);
                Db.Exec("INSERT INTO po_cutter_faculty (po_id_dept, ref_project_id, ref_budget_id, expenditure_id, date_cutter, money, name_cutter, project_activities_id) VALUES ('1/2567', @p, 'A', '310', '05/03/2567', 1500, @c, @a)",
                    "@p", Seed.ProjectId, "@c", Seed.Citizen, "@a", Seed.ActivityId);
                Db.Exec("DELETE FROM project_main WHERE project_id = '66A01010กกง05'");
                // A prior-year project '66…' with its own PO '1/2566'. The search must list only
                // the current year's PO, and the rows are removed before the dialog opens.
                Db.Exec("INSERT INTO project_main (project_id, project_name, yr_id, budget_id, plan_id, product_id, mwork_id, activity_id, dapartment_id, money) VALUES ('66A01010กกง05', 'โครงการปีก่อน', '66', 'A', '01', '01', '01', 'กกง05', 'กกง', 100000)");
                Db.Exec("INSERT INTO tb_account_project (citizen_id, project_id, project_activities_id, account_type, status_show, status_use) VALUES (@c, '66A01010กกง05', '66A01010กกง05-1', '2', '1', '1')", "@c", Seed.Citizen);
                Po("1/2566", "1", "04", 900);
                Db.Exec("UPDATE po_main SET project_id = '66A01010กกง05' WHERE po_id_dept = '1/2566'");
                frmCutFacultyEdit f = Ui.Show(new frmCutFacultyEdit(User, Seed.Citizen, "กกง", "กกง05", ""));
                Year(f);
                Ui.Call(f, "btnSearch_Click");
                Assert.Equal(1, Ui.Get<DataGridView>(f, "dgMain").Rows.Count);
                Db.Exec("DELETE FROM tb_account_project WHERE project_id = '66A01010กกง05'");
                Db.Exec("DELETE FROM project_main WHERE project_id = '66A01010กกง05'");
                Grid(f, "dgMain", "dgMain_CellClick");
                Ui.OnDialog<frmCutFaculty2Edit>(d => InDialog(d, () =>
                {
                    Assert.Equal("1,500.00", Ui.Get<TextBox>(d, "txtMoneyCut").Text);
                    // 200,000 is refused with a message, then 1,200 is accepted and replaces the
                    // cut amount.
                    Ui.Type(d, "txtMoneyCut", "200000");
                    Ui.Call(d, "btnCutter_Click");
                    Ui.Type(d, "txtMoneyCut", "1200");
                    Ui.OnDialog<frmPrintPoPage>(p => p.Close());
                    Ui.Call(d, "btnCutter_Click");
                }));
                Modal(f, "btnCutter_Click");
                Assert.Contains(Ui.Messages, m => m.StartsWith("ไม่สามารถบันทึกข้อมูลได้ เนื่องจากยอดเงินที่เบิกจ่ายมากกว่า"));
                Assert.Equal("1200", Db.Scalar("SELECT CAST(money AS int) FROM po_cutter_faculty WHERE po_id_dept = '1/2567'").ToString());
            });
        }

        [Fact]
        public void RulesGuideOpensFromThePoTypeMenu()
        {
            Ui.Run(() =>
            {
                frmMenuTypePo menu = Ui.Show(new frmMenuTypePo(User, Seed.Citizen, "กกง", "กกง05", "", ""));
                Ui.Call(menu, "btnguide_rule_Click");
                // The guide form is not returned by the handler, so it is found by name in
                // Application.OpenForms.
                Form guide = Application.OpenForms["frmGuid_Rule"];
                Assert.IsType<finance_project.frmReport.frmGuid_Rule>(guide);
                Assert.Contains("ชุดเบิกอื่นๆ", Ui.Get<TextBox>(guide, "txtRule").Text);
            });
        }

        [Fact]
        public void PayeeRowsOfACompensationPoAreAddedEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                Payee();
                Po("1/2567", "0", "04", 3000);
                frm_pay f = Ui.Show(new frm_pay(User, "กกง", "", "", Seed.Citizen, ""));
                Year(f);
                Ui.Call(f, "btnPanel_compen_po_Click");
                Grid(f, "dgPo_compen", "dgPo_compen_CellDoubleClick");
                Assert.Equal("1/2567", Ui.Get<Label>(f, "lblPoIdDept").Text);
                PickPayee(f);
                Ui.Type(f, "txtCompen_hour", "10");
                Ui.Type(f, "txtMoney_per_hour", "150");
                Ui.Call(f, "btnAdd_compen_Click");
                // 10 hours at 150 is stored as a total of 1,500.
                Assert.Equal("1500", Db.Scalar("SELECT CAST(total_unit AS int) FROM compensation WHERE po_id_dept = '1/2567' AND parties_id = '3100000000001' AND project_activities_id = @a", "@a", Seed.ActivityId).ToString());

                PickPayee(f);
                // Adding 10 × 200 = 2,000 to the stored 1,500 would reach 3,500, more than the
                // 3,000 PO, so it is refused with a message.
                Ui.Type(f, "txtCompen_hour", "10");
                Ui.Type(f, "txtMoney_per_hour", "200");
                Ui.Call(f, "btnAdd_compen_Click");
                Assert.Contains("จำนวนเงินรวมมากกว่าจำนวนเงินที่ขอเบิก", Ui.Messages);

                Grid(f, "dgMain", "dgCompen_CellClick");
                // The selected row keeps its rate of 150, so 12 hours gives 1,800, both in the
                // table and in the total label.
                Ui.Type(f, "txtCompen_hour", "12");
                Ui.Call(f, "btnEdit_compen_Click");
                Assert.Equal("1800", Db.Scalar("SELECT CAST(total_unit AS int) FROM compensation WHERE po_id_dept = '1/2567'").ToString());
                Assert.Equal("1,800.00", Ui.Get<Label>(f, "lbltotal_money_compen").Text);

                Grid(f, "dgMain", "dgCompen_CellClick");
                Ui.Call(f, "btnDelete_compen_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM compensation")));
            });
        }

        [Fact]
        public void PayeeRowsOfAnOtherExpensesPoAreAddedEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                SeedPo(DateTime.Today.AddDays(30));
                Payee();
                Po("1/2567", "0", "17", 3000);
                frm_pay_other f = Ui.Show(new frm_pay_other(User, "กกง", "", "", Seed.Citizen, ""));
                Year(f);
                Ui.Call(f, "btnPanel_other_po_Click");
                Grid(f, "dgPo_compen", "dgPo_compen_CellDoubleClick");
                PickPayee(f);
                // This form takes the amount in txtMoney_per_hour and stores it directly as
                // total_unit: 2,500, then 2,800 after the edit.
                Ui.Type(f, "txtMoney_per_hour", "2500");
                Ui.Call(f, "btnSave_Click");
                Assert.Equal("2500", Db.Scalar("SELECT CAST(total_unit AS int) FROM compensation WHERE po_id_dept = '1/2567' AND parties_id = '3100000000001'").ToString());
                Assert.Equal("2,500.00", Ui.Get<Label>(f, "lbltotal_money_compen").Text);

                Grid(f, "dgMain", "dgMain_CellClick");
                Ui.Type(f, "txtMoney_per_hour", "2800");
                Ui.Call(f, "btnEdit_Click");
                Assert.Equal("2800", Db.Scalar("SELECT CAST(total_unit AS int) FROM compensation WHERE po_id_dept = '1/2567'").ToString());

                Grid(f, "dgMain", "dgMain_CellClick");
                Ui.Call(f, "btnDelete_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM compensation")));
            });
        }
    }
}
