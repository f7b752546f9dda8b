/*
 * Drives frmMain and the forms it opens through Ui to check three helper rules. The lookup boxes
 * of the utility-PO form fill the form with the row picked and list only usable rows. The
 * durable-movement form writes today's date as Buddhist-era text. The expenditure combo narrows to
 * the user's own lines of the project. Each test wraps its body in Run, which deletes the fixed-id
 * rows afterwards. Modal and the static dialogError pass failures from inside a modal dialog back
 * to the test after the handler returns.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using finance_project.BoxData;
using Xunit;

namespace finance_project.Tests
{
    public class HelperRuleTests
    {
        /// <summary>Ui.Run, then removes the rows the test wrote that other jobs also read.</summary>
        static void Run(Action body)
        {
            Ui.Run(() =>
            {
                try { body(); }
                finally
                {
                    Db.Exec("DELETE FROM tb_parties WHERE parties_id IN ('90211', '90212')");
                    Db.Exec("DELETE FROM ref_activity WHERE activity_id = 'ZZ901'");
                    Db.Exec("DELETE FROM tb_borrow WHERE no2 IN ('903/2567', '904/2567')");
                    Db.Exec("DELETE FROM tb_account_expenditure WHERE project_activities_id = @a", "@a", Seed.ActivityId);
                    Db.Exec("DELETE FROM project_detail_expenditure WHERE expenditure_id IN ('911', '912', '913', '101')");
                    Db.Exec("DELETE FROM tb_durable WHERE durable_id = '01-67-9101'");
                }
            });
        }

        static frmMain Main()
        {
            // Seed.Reference runs before frmMain is built, so the form finds its reference rows
            // when it loads.
            Seed.Reference();
            return Ui.Show(new frmMain("ผู้ดูแลระบบ", Seed.Citizen, "กกง", "กกง05", "", "admin"));
        }

        /// <summary>
        /// An exception thrown inside the timer tick would land in the message loop, not in the
        /// test. It is kept here instead, and Modal rethrows it.
        /// </summary>
        static Exception dialogError;

        /// <summary>
        /// Calls handler of form, which opens a modal T, and works the dialog through body. body runs
        /// after Ui's answering tick has returned (a timer does not fire again inside its own tick
        /// under Mono), so the message boxes the dialog shows are answered too.
        /// </summary>
        static void Modal<T>(Form form, string handler, Action<T> body) where T : Form
        {
            // Reset first, so a failure left over from an earlier Modal call is not thrown again
            // here.
            dialogError = null;
            Ui.OnDialog<T>(f =>
            {
                Timer later = new Timer { Interval = 1 };
                later.Tick += (s, e) =>
                {
                    // The timer is stopped and disposed before body runs, so body runs once even
                    // if it pumps messages.
                    later.Stop();
                    later.Dispose();
                    try { body(f); }
                    catch (Exception ex) { dialogError = ex; }
                    finally { if (!f.IsDisposed && f.Visible) { f.Close(); } }
                };
                later.Start();
            });
            Ui.Call(form, handler);
            // The message is kept and the original exception is wrapped as the inner exception, so
            // the failing assertion in the dialog is still visible.
            if (dialogError != null) { throw new Exception(dialogError.Message, dialogError); }
        }

        static void ClickRow(Form form, string grid, string handler, string key)
        {
            DataGridView g = Ui.Get<DataGridView>(form, grid);
            // Matches on the text of the first cell. First throws if no row has the key, and a row
            // whose first cell is null throws before it is compared.
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == key);
            // CurrentCell is set as well, so the grid's current row agrees with the row index in
            // the event args. The form itself is passed as the sender.
            g.CurrentCell = row.Cells[0];
            Ui.Call(form, handler, form, new DataGridViewCellEventArgs(0, row.Index));
        }

        static string[] Column(Form form, string grid)
        {
            // Returns the first-cell text of every row, so a test can check what a lookup box
            // offered before one row is picked.
            return Ui.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        /// <summary>The create-utility-PO form (menuPublicUtility) on the seeded activity.</summary>
        static frmPublicUtility UtilityPo()
        {
            frmMain main = Main();
            Ui.Call(main, "menuPublicUtility_Click");
            // The menu handler must leave frmPublicUtility as the active MDI child. IsType fails
            // otherwise and returns the typed form.
            frmPublicUtility f = Assert.IsType<frmPublicUtility>(main.ActiveMdiChild);
            // Typing the activity id filters the activity grid, so the double-click below finds
            // the seeded row by its key.
            Ui.Type(f, "txtActivities", Seed.ActivityId);
            ClickRow(f, "dgProject_activities", "dgProject_activities_CellDoubleClick", Seed.ActivityId);
            return f;
        }

        [Fact]
        public void PickersOfPoFormReturnChosenRowAndListOnlyUsableOnes()
        {
            Run(() =>
            {
                Seed.Project(DateTime.Today.AddDays(30));
                // One approved party ('1') and one pending ('0'), so the party box can be checked
                // to list only the approved one.
                Db.Exec("INSERT INTO tb_parties (parties_id, parties_name, status_approve) VALUES ('90211', 'ร้านอนุมัติ tf2', '1'), ('90212', 'ร้านรออนุมัติ tf2', '0')");
                // An activity under another department, ZZ9, which the activity box must leave
                // out.
                Db.Exec("INSERT INTO ref_activity (activity_id, activity_name, dept_id) VALUES ('ZZ901', 'งานอื่น', 'ZZ9')");
                // Two loans of the user on the seeded activity, one with status1 '1' and one with
                // '0'. Only '903/2567' is expected in the list.
                Db.Exec("INSERT INTO tb_borrow (no1, no2, borrow_id, project_id, project_activities_id, date_borrow, total, status1) VALUES ('ย.903', '903/2567', @c, @p, @a, '01/03/2567', 3000, '1'), ('ย.904', '904/2567', @c, @p, @a, '01/03/2567', 4000, '0')",
                    "@c", Seed.Citizen, "@p", Seed.ProjectId, "@a", Seed.ActivityId);
                frmPublicUtility f = UtilityPo();
                string[] parties = null, activities = null, loans = null;
                Modal<BoxParties>(f, "btnParties_Click", b => { parties = Column(b, "dgMain"); ClickRow(b, "dgMain", "dgMain_CellDoubleClick", "90211"); });
                Modal<BoxDept>(f, "btnDept_Click", b => ClickRow(b, "dgMain", "dgMain_CellDoubleClick", "กกง"));
                Modal<BoxActivity>(f, "btnActivity_Click", b => { activities = Column(b, "dgMain"); ClickRow(b, "dgMain", "dgMain_CellDoubleClick", "กกง05"); });
                Modal<BoxBorrowID>(f, "btnBorrowID_Click", b => { loans = Column(b, "dgMain"); ClickRow(b, "dgMain", "dgMain_CellDoubleClick", "903/2567"); });

                Assert.Equal("ร้านอนุมัติ tf2", Ui.Get<TextBox>(f, "txtPartiesName").Text);
                // Ui.Get reads the form's PartiesID member by name; it is not a control.
                Assert.Equal("90211", Ui.Get<string>(f, "PartiesID"));
                Assert.DoesNotContain("90212", parties);
                Assert.Equal("กองกลาง", Ui.Get<TextBox>(f, "txtDept").Text);
                Assert.Equal("งานการเงิน", Ui.Get<TextBox>(f, "txtSubDept").Text);
                Assert.DoesNotContain("ZZ901", activities);
                Assert.Equal("903/2567", Ui.Get<TextBox>(f, "txtBorrowNo").Text);
                // Equal on the whole array also proves that no other loan rows were listed.
                Assert.Equal(new[] { "903/2567" }, loans);
            });
        }

        [Fact]
        public void DatesAFormWritesAreTodayInBuddhistEraText()
        {
            Run(() =>
            {
                Seed.Reference();
                // Run's cleanup leaves tb_durable_movement alone, so rows from an earlier run are
                // removed here; otherwise Rows[0] below could read a stale row.
                Db.Exec("DELETE FROM tb_durable_movement WHERE durable_id = '01-67-9101'");
                Db.Exec("INSERT INTO tb_durable (durable_id, durabletype_id, dept_id, project_id, durable_name, room_name) VALUES ('01-67-9101', '01', 'กกง', '67Z09191กกง05', 'โต๊ะ tf2', 'ห้อง 1')");
                frmMain main = Main();
                Ui.Call(main, "menuMovementDurable_Click");
                frmMovementDurable f = Assert.IsType<frmMovementDurable>(main.ActiveMdiChild);
                // Formats day and month with the invariant culture, then appends the Gregorian
                // year plus 543. This is the text the form is expected to show and store.
                string today = DateTime.Today.ToString("dd/MM/", CultureInfo.InvariantCulture) + (DateTime.Today.Year + 543);
                Assert.Equal(today, Ui.Get<Control>(f, "mskDateMove").Text);

                // Selects budget year '67' before btnShow lists the durables.
                Ui.Get<YearControl>(f, "cboYear").SetYearValue("67", "2567");
                Ui.Call(f, "btnShow_Click");
                ClickRow(f, "dgMain", "dgMain_CellClick", "01-67-9101");
                Ui.Type(f, "txtRoomNew", "ห้อง 2");
                Ui.Call(f, "btnSave_Click");
                Assert.Equal(today, Db.Scalar("SELECT last_date FROM tb_durable WHERE durable_id = '01-67-9101'"));
                // Both the durable's last_date and the new movement's date_move and last_date hold
                // the same today text.
                Assert.Equal(new object[] { today, today }, Db.Table("SELECT date_move, last_date FROM tb_durable_movement WHERE durable_id = '01-67-9101'").Rows[0].ItemArray);
            });
        }

        [Fact]
        public void ExpenditureComboListsOnlyTheUsersLinesOfTheProject()
        {
            Run(() =>
            {
                Seed.Project(DateTime.Today.AddDays(30));
                foreach (string[] e in new[] { new[] { "911", "ค่าตอบแทน tf2", "900" }, new[] { "912", "ค่าใช้สอย tf2", "900" }, new[] { "913", "ค่าวัสดุ tf2", "900" }, new[] { "101", "เงินเดือน", "100" } })
                {
                    Db.Exec("DELETE FROM ref_expenditure WHERE expenditure_id = @e", "@e", e[0]);
                    // Each line is replaced by delete and insert, so existing rows with these ids
                    // do not cause duplicate-key failures.
                    Db.Exec("INSERT INTO ref_expenditure (expenditure_id, expenditure_name, group_expenditrue_id) VALUES (@e, @n, @g)", "@e", e[0], "@n", e[1], "@g", e[2]);
                }
                Db.Exec("DELETE FROM project_detail_expenditure WHERE project_activities_id = @a", "@a", Seed.ActivityId);
                Db.Exec("DELETE FROM tb_account_expenditure WHERE project_activities_id = @a", "@a", Seed.ActivityId);
                foreach (string e in new[] { "911", "912", "913", "101" })
                {
                    // The group id is the first digit of the line id plus "00". So "911" goes
                    // under "900" and "101" under "100".
                    Db.Exec("INSERT INTO project_detail_expenditure (ref_project_id, project_activities_id, ref_group_expenditure, expenditure_id, money_expenditure) VALUES (@p, @a, @g, @e, 10000)",
                        "@p", Seed.ProjectId, "@a", Seed.ActivityId, "@g", e.Substring(0, 1) + "00", "@e", e);
                }
                string[] Listed()
                {
                    // Each call opens a new form, so the combo is reloaded from the database after
                    // the inserts below.
                    ComboBox combo = Ui.Get<ComboBox>(UtilityPo(), "cboExpenditure");
                    return combo.Items.Cast<DataRowView>().Select(r => r["expenditure_id"].ToString()).ToArray();
                }
                Assert.Equal(new[] { "911", "912", "913" }, Listed());

                // The user gets account rows on 912 and 913. A different citizen holds 911, so 911
                // must drop out of the user's list.
                Db.Exec("INSERT INTO tb_account_expenditure (citizen_id, project_activities_id, ref_expenditure_id, money) VALUES (@c, @a, '912', 5000), (@c, @a, '913', 5000), ('1000000000902', @a, '911', 5000)",
                    "@c", Seed.Citizen, "@a", Seed.ActivityId);
                Assert.Equal(new[] { "912", "913" }, Listed());
            });
        }
    }
}
