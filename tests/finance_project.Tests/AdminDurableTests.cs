/*
 * Runs end-to-end xUnit tests of the finance program's administration, asset and loan screens
 * against its database. Each test seeds rows through Db, opens forms by calling their event
 * handlers through Ui, and then checks grid cells, shown messages and stored rows. Run wraps every
 * test body so that the rows it wrote are removed even when an assertion fails. A modal dialog is
 * handled by registering a callback with Dialog before calling the handler that opens it. A
 * failure inside that callback is kept in the shared static dialogError, and Modal rethrows it
 * after the handler returns. Tests use fixed keys (User2, Citizen2, '90201', '902/2567', asset ids
 * under AssetProject) so that cleanup can find their rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using finance_project.Borrow;
using Xunit;

namespace finance_project.Tests
{
    public class AdminDurableTests
    {
        /// <summary>
        /// Login name of the second user that SecondUser creates and Run deletes.
        /// </summary>
        const string User2 = "tf2user";
        /// <summary>
        /// Citizen id of that second user. It keys its tb_person, tb_tel2 and tb_account_project
        /// rows.
        /// </summary>
        const string Citizen2 = "1000000000902";

        /// <summary>
        /// Ui.Run, then removes the rows the test wrote that other jobs also read (logins, vendors,
        /// payees, phone lines, orders, loans), so they do not show up in other tests.
        /// </summary>
        static void Run(Action body)
        {
            Ui.Run(() =>
            {
                // The finally block makes the cleanup run even when body throws, so a failed
                // assertion cannot leave rows behind for the next test.
                try { body(); }
                finally
                {
                    Db.Exec("DELETE FROM tb_user WHERE user_name = @u", "@u", User2);
                    Db.Exec("DELETE FROM tb_person WHERE CITIZEN_ID = @c", "@c", Citizen2);
                    Db.Exec("DELETE FROM tb_tel2 WHERE citizen_id = @c", "@c", Citizen2);
                    Db.Exec("DELETE FROM tb_account_project WHERE citizen_id = @c", "@c", Citizen2);
                    // Seed.Citizen's phone row is shared with other tests, so it is reset to its
                    // seeded number rather than deleted. OwnPhoneShowsAndChanges overwrites it.
                    Db.Exec("UPDATE tb_tel2 SET tel = '0800000000' WHERE citizen_id = @c", "@c", Seed.Citizen);
                    Db.Exec("DELETE FROM tb_parties WHERE parties_id = '90201'");
                    // Sub payees are removed by citizen id prefix, so one statement covers the
                    // rows that both sub payee tests add.
                    Db.Exec("DELETE FROM tb_sub_partiesNew WHERE citizen_id LIKE '39000000009%'");
                    // Every phone line the tests add has an owner text ending in 'tf2', which is
                    // what this pattern matches.
                    Db.Exec("DELETE FROM tb_telephone_number WHERE own_phone LIKE '%tf2'");
                    // This is the purchase order row that
                    // AssetNumbersAreIssuedInSequenceAndDeleted inserts. Asset rows are cleared by
                    // AssetReference instead.
                    Db.Exec("DELETE FROM po_main WHERE po_id_dept = '9021/2567'");
                    Db.Exec("DELETE FROM tb_borrow WHERE no2 = '902/2567'");
                    // The confirm rows for the loan are removed as well, keyed by the same number
                    // as the loan.
                    Db.Exec("DELETE FROM tb_borrowconfirm WHERE no2 = '902/2567'");
                }
            });
        }

        /// <summary>The main window of the admin login (frmLogin's values), shown so its Load runs.</summary>
        static frmMain Main()
        {
            // Reference data is seeded first so that the main window's Load finds the department
            // and related rows it reads.
            Seed.Reference();
            return Ui.Show(new frmMain("ผู้ดูแลระบบ", Seed.Citizen, "กกง", "กกง05", "", "admin"));
        }

        /// <summary>
        /// Types the credentials and clicks OK, then returns the login form so the caller can read
        /// MainForm. The tests expect MainForm to be null after a refused login and non-null after
        /// a successful one.
        /// </summary>
        static frmLogin LogIn(string user, string password)
        {
            frmLogin login = new frmLogin();
            Ui.Type(login, "txtUser", user);
            Ui.Type(login, "txtPassword", password);
            Ui.Call(login, "btnOK_Click");
            return login;
        }

        /// <summary>A second login of กกง05, with no phone row.</summary>
        static void SecondUser(string password)
        {
            Seed.Reference();
            // Earlier rows for this user are deleted first, so the inserts below start from
            // nothing even if an earlier run stopped before cleanup.
            Db.Exec("DELETE FROM tb_user WHERE user_name = @u", "@u", User2);
            Db.Exec("DELETE FROM tb_person WHERE CITIZEN_ID = @c", "@c", Citizen2);
            Db.Exec("DELETE FROM tb_tel2 WHERE citizen_id = @c", "@c", Citizen2);
            // No tb_tel2 row is inserted for this user. A later login therefore finds no phone
            // number.
            Db.Exec("INSERT INTO tb_person (CITIZEN_ID, PREFIX_ID, T_NAME, T_SURNAME, DEPT_ID, ADMIN_POSITION_ID, STAFFTYPE_ID) VALUES (@c, '1', 'สมหญิง', 'ทดสอบ', 'กกง05', '1', '1')", "@c", Citizen2);
            // This positional insert depends on tb_user's column order. The password is stored
            // exactly as passed, and LogIn later compares against it.
            Db.Exec("INSERT INTO tb_user VALUES (@u, @p, @c, 'ผู้ใช้ทดสอบ', 'กกง', 'กกง05')", "@u", User2, "@p", password, "@c", Citizen2);
        }

        /// <summary>
        /// Shared between Dialog's timer tick, which sets it, and Modal, which clears it before a
        /// call and checks it after. The tests in this class are not run in parallel by xUnit, so
        /// they never overlap on it.
        /// </summary>
        static Exception dialogError;

        /// <summary>
        /// Like Ui.OnDialog, but body runs after Ui's answering tick has returned, so the message
        /// boxes the dialog shows are answered too (a timer does not fire again inside its own
        /// tick under Mono). The dialog is closed afterwards; a failure is rethrown by Menu.
        /// </summary>
        static void Dialog<T>(Action<T> body) where T : Form
        {
            Ui.OnDialog<T>(f =>
            {
                // A 1 ms timer moves body out of the OnDialog callback, so body only starts once
                // that callback's tick has returned.
                Timer later = new Timer { Interval = 1 };
                later.Tick += (s, e) =>
                {
                    // The timer is stopped and disposed before anything else so that body runs
                    // once only, even if the dialog's own work takes longer than the interval.
                    later.Stop();
                    later.Dispose();
                    // An exception is caught instead of being let through the message loop.
                    // Otherwise it would surface inside the form's modal loop rather than in the
                    // test.
                    try { body(f); }
                    catch (Exception ex) { dialogError = ex; }
                    finally { if (!f.IsDisposed && f.Visible) { f.Close(); } }
                };
                later.Start();
            });
        }

        /// <summary>Calls handler of form, which opens a modal T, and works the dialog through body.</summary>
        static void Modal<T>(Form form, string handler, Action<T> body) where T : Form
        {
            // Cleared first so that a failure left from an earlier dialog cannot fail this call.
            dialogError = null;
            // The callback must be registered before the handler is called, because the handler
            // blocks in the modal dialog until it is closed.
            Dialog(body);
            Ui.Call(form, handler);
            // Rethrown with the original as the inner exception, so the test fails with the
            // dialog's own message and stack.
            if (dialogError != null) { throw new Exception(dialogError.Message, dialogError); }
        }

        /// <summary>
        /// Same as Modal, typed to frmMain for dialogs opened from the main menu.
        /// </summary>
        static void Menu<T>(frmMain main, string handler, Action<T> body) where T : Form
        {
            Modal(main, handler, body);
        }

        /// <summary>Opens an MDI job from frmMain's menu.</summary>
        static T Child<T>(frmMain main, string handler) where T : Form
        {
            Ui.Call(main, handler);
            // Assert.IsType both checks and casts. It fails the test if the handler did not make a
            // T the active MDI child.
            return Assert.IsType<T>(main.ActiveMdiChild);
        }

        static void Year67(Form form)
        {
            // Selects the seeded year in the form's year control before its Show button is used.
            Ui.Get<YearControl>(form, "cboYear").SetYearValue(Seed.Year, "2567");
        }

        static DataTable ViewerData(Form form)
        {
            // The report is not rendered. The DataTable bound to the viewer's ReportDocument is
            // returned so tests can check the printed rows. The casts throw if the source is not a
            // ReportDocument with a DataTable behind it.
            CrystalDecisions.Windows.Forms.CrystalReportViewer viewer = Ui.Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(form, "crystalReportViewer1");
            return (DataTable)((ReportDocument)viewer.ReportSource).DataSource;
        }

        /// <summary>
        /// Project id given to every asset row the tests insert. It starts with '67Z09', the prefix
        /// AssetReference deletes by.
        /// </summary>
        const string AssetProject = "67Z09090กกง05";

        /// <summary>Asset type 01, a brand, and no asset numbers yet for the test's order project.</summary>
        static void AssetReference()
        {
            Seed.Reference();
            // Removes every asset under a project starting with '67Z09', including AssetProject,
            // so each asset test starts with no numbers issued.
            Db.Exec("DELETE FROM tb_durable WHERE project_id LIKE '67Z09%'");
            // Movement rows are removed by the '01-67-9' prefix shared by the asset ids the Asset
            // helper inserts.
            Db.Exec("DELETE FROM tb_durable_movement WHERE durable_id LIKE '01-67-9%'");
            // The asset type row is only inserted when it is missing, because other data may
            // already hold type '01'.
            if (Db.Scalar("SELECT COUNT(*) FROM type_durable WHERE durabletype_id = '01'").ToString() == "0")
            {
                Db.Exec("INSERT INTO type_durable (durabletype_id, typedurable) VALUES ('01', 'ครุภัณฑ์คอมพิวเตอร์')");
            }
            // The brand is deleted and inserted again so its name is always the one the detail
            // tests assert on.
            Db.Exec("DELETE FROM Asset.dbo.REF_BRAND WHERE BRAND_ID = 'B902'");
            Db.Exec("INSERT INTO Asset.dbo.REF_BRAND (BRAND_ID, BRAND_NAME) VALUES ('B902', 'Dell tf2')");
        }

        static void Asset(string id, string brand, string room)
        {
            // Inserts one asset under AssetProject and purchase order '9021/2567'. Passing null
            // for brand and room leaves those details empty, which the check test counts as not
            // yet filled in.
            Db.Exec("INSERT INTO tb_durable (durable_id, durabletype_id, dept_id, po_id_dept, project_id, durable_name, brand_id, room_name) VALUES (@id, '01', 'กกง', '9021/2567', @p, 'คอมพิวเตอร์ tf2', @b, @r)",
                "@id", id, "@p", AssetProject, "@b", brand, "@r", room);
        }

        /// <summary>Selects the grid row whose first cell is key, as a click does.</summary>
        static int SelectRow(Form form, string grid, string key)
        {
            DataGridView g = Ui.Get<DataGridView>(form, grid);
            // First throws if no row's first cell equals key, so a missing row fails the test
            // here.
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == key);
            // The selection is cleared before the row is marked, so the handlers that read the
            // selection see only this row. Setting CurrentCell also moves the current row to it.
            g.ClearSelection();
            g.CurrentCell = row.Cells[0];
            row.Selected = true;
            return row.Index;
        }

        static void ClickRow(Form form, string grid, string handler, string key)
        {
            // Builds the cell event arguments for column 0 of the selected row and passes the form
            // as sender, as a click on that cell would.
            Ui.Call(form, handler, form, new DataGridViewCellEventArgs(0, SelectRow(form, grid, key)));
        }

        static string[] Column(DataGridView g, int col)
        {
            // Cell values are turned into strings, so numeric columns compare as their text.
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value.ToString()).ToArray();
        }

        // ---------------------------------------------------------------- administration

        [Fact]
        public void UserWithoutPhoneIsAskedAtStartAndEmptyNumberIsRefused()
        {
            // A user without a phone row is asked once for a number when the main window loads.
            // The dialog first saves with an empty box, which must be refused, and then saves a
            // typed number.
            Run(() =>
            {
                SecondUser("pw2");
                int asked = 0;
                Dialog<frmGetTel>(f =>
                {
                    asked++;
                    Ui.Call(f, "btnSave_Click");
                    Ui.Type(f, "txtTel", "0811111111");
                    Ui.Call(f, "btnSave_Click");
                });
                // The main window is shown so that its Load runs and raises frmGetTel.
                Ui.Show(LogIn(User2, "pw2").MainForm);
                Assert.Equal(1, asked);
                Assert.Contains("กรุณากรอกหมายเลขโทรศัพท์", Ui.Messages);
                Assert.Equal("0811111111", Db.Scalar("SELECT tel FROM tb_tel2 WHERE citizen_id = @c", "@c", Citizen2));

                // The number is found at the next start, so the question is not asked again.
                Dialog<frmGetTel>(f => asked++);
                Ui.Show(LogIn(User2, "pw2").MainForm);
                Assert.Equal(1, asked);
            });
        }

        [Fact]
        public void OwnPhoneShowsAndChanges()
        {
            Run(() =>
            {
                frmMain main = Main();
                // The phone number is set after Main() so the value the dialog shows on opening is
                // known.
                Db.Exec("UPDATE tb_tel2 SET tel = '0800000000' WHERE citizen_id = @c", "@c", Seed.Citizen);
                string shown = null;
                Menu<frmTel>(main, "menuTel_Click", f =>
                {
                    // The text is read before typing, so the assertion below checks what the
                    // dialog loaded from tb_tel2.
                    shown = Ui.Get<TextBox>(f, "txtTel").Text;
                    Ui.Type(f, "txtTel", "0822222222");
                    Ui.Call(f, "btnSave_Click");
                });
                Assert.Equal("0800000000", shown);
                Assert.Equal("0822222222", Db.Scalar("SELECT tel FROM tb_tel2 WHERE citizen_id = @c", "@c", Seed.Citizen));
            });
        }

        [Fact]
        public void PhoneLineIsAddedThenEdited()
        {
            Run(() =>
            {
                frmMain main = Main();
                // Adds a line, selects it by its number and edits it. The single row asserted
                // below shows the edit changed that row instead of adding another.
                Menu<frmAddTelephone>(main, "menuAddTelephone_Click", f =>
                {
                    Ui.Type(f, "txtPhone_number", "042111111");
                    Ui.Type(f, "txtOwn_phone", "ห้องการเงิน tf2");
                    Ui.Type(f, "txtPosition", "หัวหน้างาน");
                    Ui.Type(f, "txtRates", "100");
                    Ui.Call(f, "btnAdd_Click");
                    ClickRow(f, "dgPhone", "dgPhone_CellClick", "042111111");
                    Ui.Type(f, "txtOwn_phone", "ห้องพัสดุ tf2");
                    // Choosing radTel2 is what the stored type_phone value '2' reflects.
                    Ui.Get<RadioButton>(f, "radTel2").Checked = true;
                    Ui.Call(f, "btnEdit_Click");
                });
                DataTable dt = Db.Table("SELECT own_phone, position, rates, type_phone FROM tb_telephone_number WHERE phone_number = '042111111'");
                Assert.Single(dt.Rows);
                Assert.Equal(new object[] { "ห้องพัสดุ tf2", "หัวหน้างาน", "100", "2" }, dt.Rows[0].ItemArray);
            });
        }

        [Fact]
        public void PhoneReportListsLinesByType()
        {
            Run(() =>
            {
                frmMain main = Main();
                // Two lines are inserted by position, one of each type. Both owner texts end in
                // 'tf2' so the keyword search finds them and cleanup removes them.
                Db.Exec("INSERT INTO tb_telephone_number VALUES ('042222221', 'ห้องประชุม tf2', 'เลขา', '100', '1')");
                Db.Exec("INSERT INTO tb_telephone_number VALUES ('0899999991', 'มือถือ tf2', 'ผอ.', '500', '2')");
                Ui.Call(main, "menuReportTelephone_Click");
                Form report = main.ActiveMdiChild;
                Assert.IsType<frmReport.frmReportDataTelephone>(report);
                DataGridView grid = Ui.Get<DataGridView>(report, "dgPhone");
                // The numbers are captured before searching, so the same grid can be checked both
                // unfiltered and filtered.
                string[] all = Column(grid, 1);
                Ui.Type(report, "txtKeyword", "tf2");
                Ui.Get<RadioButton>(report, "radTel2").Checked = true;
                Ui.Call(report, "btnSearch_Click");
                string[] mobiles = Column(grid, 1);
                Assert.Contains("042222221", all);
                Assert.Contains("0899999991", all);
                Assert.Equal(new[] { "0899999991" }, mobiles);
                // Column 5 shows the type as text rather than the stored code.
                Assert.Equal("โทรศัพท์มือถือ", grid.Rows[0].Cells[5].Value);
            });
        }

        [Fact]
        public void WrongOldPasswordIsRefusedAndNewOneLogsIn()
        {
            Run(() =>
            {
                SecondUser("old2");
                // A phone row is added first so this login does not raise the phone dialog.
                Db.Exec("INSERT INTO tb_tel2 (citizen_id, tel) VALUES (@c, '0811111111')", "@c", Citizen2);
                frmMain main = Ui.Show(LogIn(User2, "old2").MainForm);
                // The first save uses a wrong old password and must be refused. The second, with
                // the right one, changes it.
                Menu<frmChangePass>(main, "menuChangePass_Click", f =>
                {
                    Ui.Type(f, "txtOldPass", "wrong");
                    Ui.Type(f, "txtNewPass", "new2");
                    Ui.Type(f, "txtConfirmPass", "new2");
                    Ui.Call(f, "btnSave_Click");
                    Ui.Type(f, "txtOldPass", "old2");
                    Ui.Type(f, "txtNewPass", "new2");
                    Ui.Type(f, "txtConfirmPass", "new2");
                    Ui.Call(f, "btnSave_Click");
                });
                Assert.Contains("รหัสผ่านเดิมไม่ถูกต้อง", Ui.Messages);
                // After the change the old password no longer logs in and the new one does.
                Assert.Null(LogIn(User2, "old2").MainForm);
                Assert.NotNull(LogIn(User2, "new2").MainForm);
            });
        }

        [Fact]
        public void UserGetsDepartmentAndProjectRight()
        {
            Run(() =>
            {
                // The project is seeded so it can be granted to the user.
                Seed.Project(DateTime.Today.AddDays(30));
                SecondUser("pw2");
                frmMain main = Main();
                Menu<frmGrantUser>(main, "menuGrantUser_Click", f =>
                {
                    // The user's row is clicked before each save, so each save acts on User2.
                    ClickRow(f, "dgUser", "dgUser_CellClick", User2);
                    Ui.Type(f, "txtSub_dept_id", "กกง04");
                    Ui.Call(f, "btnSaveUser_Click");
                    ClickRow(f, "dgUser", "dgUser_CellClick", User2);
                    Ui.Type(f, "txtProject_id", Seed.ProjectId);
                    Ui.Type(f, "txtProject_activities_id", Seed.ActivityId);
                    // The account type picked here is the '2' expected in the stored right.
                    Ui.Get<ComboBox>(f, "cboAccount_type").SelectedItem = "2";
                    Ui.Call(f, "btnAddProject_Click");
                });
                object sub = Db.Scalar("SELECT sub_dept_id FROM tb_user WHERE user_name = @u", "@u", User2);
                DataTable rights = Db.Table("SELECT project_id, project_activities_id, account_type FROM tb_account_project WHERE citizen_id = @c", "@c", Citizen2);
                Assert.Equal("กกง04", sub);
                Assert.Single(rights.Rows);
                Assert.Equal(new object[] { Seed.ProjectId, Seed.ActivityId, "2" }, rights.Rows[0].ItemArray);
            });
        }

        [Fact]
        public void VendorIsApproved()
        {
            Run(() =>
            {
                frmMain main = Main();
                // The vendor starts with status '0', so it is listed for approval.
                Db.Exec("INSERT INTO tb_parties (parties_id, parties_name, tax_id, status_approve) VALUES ('90201', 'ร้านทดสอบ tf2', '1234567890123', '0')");
                int listed = 0;
                Menu<frmApproveParties>(main, "menuApproveParties_Click", f =>
                {
                    // Counts the matches to prove the vendor is listed exactly once before it is
                    // approved.
                    listed = Column(Ui.Get<DataGridView>(f, "dgParties"), 0).Count(id => id == "90201");
                    SelectRow(f, "dgParties", "90201");
                    Ui.Call(f, "btnApprove_Click");
                });
                Assert.Equal(1, listed);
                Assert.Equal("1", Db.Scalar("SELECT status_approve FROM tb_parties WHERE parties_id = '90201'"));
            });
        }

        [Fact]
        public void SubPayeeIsAddedAndEditedUntilApproved()
        {
            Run(() =>
            {
                frmMain main = Main();
                // A new sub payee is added and its surname edited while still unapproved. Its
                // status stays '0'.
                Menu<frm_sub_partiesNew>(main, "menuSubParties_Click", f =>
                {
                    Ui.Type(f, "txtCitizen_id", "3900000000902");
                    Ui.Type(f, "cboPrefix", "นาย");
                    Ui.Type(f, "txtFname", "ผู้รับ");
                    Ui.Type(f, "txtLname", "ทดสอบ");
                    Ui.Call(f, "btnAdd_Click");
                    ClickRow(f, "dgMain", "dgMain_CellClick", "3900000000902");
                    Ui.Type(f, "txtLname", "แก้ไข");
                    Ui.Call(f, "btnEdit_Click");
                });
                DataTable dt = Db.Table("SELECT prefix_name, fnamethai, lnamethai, status_approve FROM tb_sub_partiesNew WHERE citizen_id = '3900000000902'");
                Assert.Equal(new object[] { "นาย", "ผู้รับ", "แก้ไข", "0" }, dt.Rows[0].ItemArray);

                // The row is marked approved directly in the database. The next edit must then be
                // refused and leave the surname unchanged.
                Db.Exec("UPDATE tb_sub_partiesNew SET status_approve = '1' WHERE citizen_id = '3900000000902'");
                Menu<frm_sub_partiesNew>(main, "menuSubParties_Click", f =>
                {
                    // The second opening searches by the id before clicking, so the row is in the
                    // grid to be clicked.
                    Ui.Type(f, "txtKeyword", "3900000000902");
                    Ui.Call(f, "btnSearch_Click");
                    ClickRow(f, "dgMain", "dgMain_CellClick", "3900000000902");
                    Ui.Type(f, "txtLname", "อีกครั้ง");
                    Ui.Call(f, "btnEdit_Click");
                });
                Assert.Contains("ไม่สามารถแก้ไขข้อมูลได้ เนื่องจากข้อมูลได้อนุมัติแล้ว", Ui.Messages);
                Assert.Equal("แก้ไข", Db.Scalar("SELECT lnamethai FROM tb_sub_partiesNew WHERE citizen_id = '3900000000902'"));
            });
        }

        [Fact]
        public void SubPayeeIsApproved()
        {
            Run(() =>
            {
                frmMain main = Main();
                // Inserts an unapproved sub payee by position, with status '0'.
                Db.Exec("INSERT INTO tb_sub_partiesNew VALUES ('3900000000903', 'นาง', 'รออนุมัติ', 'ทดสอบ', '0')");
                Menu<frmApproveSupParties>(main, "menuApproveSupParties_Click", f =>
                {
                    SelectRow(f, "dgSubParties", "3900000000903");
                    Ui.Call(f, "btnApprove_Click");
                });
                Assert.Equal("1", Db.Scalar("SELECT status_approve FROM tb_sub_partiesNew WHERE citizen_id = '3900000000903'"));
            });
        }

        [Fact]
        public void HelpItemsShowAddressesFromIpTable()
        {
            Run(() =>
            {
                frmMain main = Main();
                // Every address row is replaced, so each menu can only get its address from one of
                // the three rows below.
                Db.Exec("DELETE FROM tb_ip_update");
                Db.Exec("INSERT INTO tb_ip_update (type_ip, url, url_help, url_message, url_problem) VALUES ('departmentNew', 'http://new/setup', 'http://new/help', '', '')");
                Db.Exec("INSERT INTO tb_ip_update (type_ip, url, url_help, url_message, url_problem) VALUES ('department', '', '', 'http://dep/news', 'http://dep/problem')");
                Db.Exec("INSERT INTO tb_ip_update (type_ip, url, url_help, url_message, url_problem) VALUES ('departmentOld', 'http://old/setup', '', '', '')");
                // Each menu call opens another frmMessage child. The last one is the one just
                // opened, and its address box is returned.
                string Url(string menu)
                {
                    Ui.Call(main, menu);
                    return Ui.Get<TextBox>(main.MdiChildren.OfType<frmMessage>().Last(), "txtUrl").Text;
                }
                // The four assertions pin which row type and column each help menu reads.
                Assert.Equal("http://new/help", Url("menuHelpUpdate_Click"));
                Assert.Equal("http://dep/problem", Url("menuInfromProblem_Click"));
                Assert.Equal("http://old/setup", Url("menuDownloadSetup_Click"));
                Assert.Equal("http://dep/news", Url("menuMessageFromAdmin_Click"));
            });
        }

        // ---------------------------------------------------------------- durable goods and loans

        [Fact]
        public void AssetNumbersAreIssuedInSequenceAndDeleted()
        {
            Run(() =>
            {
                AssetReference();
                // This is the purchase order the form lists and numbers assets from, under
                // AssetProject.
                Db.Exec("INSERT INTO po_main (po_id_dept, project_id, po_object, money_po, type_gpsc) VALUES ('9021/2567', @p, 'คอมพิวเตอร์ tf2', 50000, '2')", "@p", AssetProject);
                frmGroupDurable f = Child<frmGroupDurable>(Main(), "menuGroupDurable_Click");
                Year67(f);
                Ui.Call(f, "btnShow_Click");
                ClickRow(f, "dgPo", "dgPo_CellClick", "9021/2567");
                // The department is set on the combo inside DeptControl, the same one a user would
                // pick from.
                Ui.Get<ComboBox>(Ui.Get<DeptControl>(f, "cboDept"), "cboDept").SelectedValue = "กกง";
                // Saving 2 and then 1 continues the sequence: the first save issues 0001 and 0002,
                // and the second issues 0003.
                Ui.Type(f, "txtAmount", "2");
                Ui.Call(f, "btnSave_Click");
                Ui.Type(f, "txtAmount", "1");
                Ui.Call(f, "btnSave_Click");
                Assert.Equal(new[] { "01-67-0001", "01-67-0002", "01-67-0003" }, Column(Ui.Get<DataGridView>(f, "dgMain"), 0));
                Assert.Equal("กองกลาง", Db.Scalar("SELECT ref_dept.department FROM tb_durable INNER JOIN ref_dept ON tb_durable.dept_id = ref_dept.dept_id WHERE durable_id = '01-67-0003'"));

                // Deleting the middle number leaves 0001 and 0003. The numbers that remain are not
                // renumbered.
                SelectRow(f, "dgMain", "01-67-0002");
                Ui.Call(f, "btnDel_Click");
                Assert.Equal(new[] { "01-67-0001", "01-67-0003" }, Column(Ui.Get<DataGridView>(f, "dgMain"), 0));
            });
        }

        [Fact]
        public void AssetDetailsSaveReadBackAndPrint()
        {
            Run(() =>
            {
                AssetReference();
                // The asset starts without a brand or room, so everything checked below comes from
                // this form.
                Asset("01-67-9001", null, null);
                frmDetailDurable f = Child<frmDetailDurable>(Main(), "menuDurableDetail2_Click");
                Year67(f);
                Ui.Call(f, "btnShow_Click");
                ClickRow(f, "dgMain", "dgMain_CellClick", "01-67-9001");
                // The brand box opens modally. Double-clicking B902 picks it and closes the box.
                Modal<BoxData.BoxBrandDurable>(f, "btnBrand_Click", b => ClickRow(b, "dgMain", "dgMain_CellDoubleClick", "B902"));
                Ui.Type(f, "txtModel", "OptiPlex 7090");
                Ui.Type(f, "txtRoom", "ห้อง 101");
                Ui.Call(f, "btnSave_Click");

                DataGridViewRow row = Ui.Get<DataGridView>(f, "dgMain").Rows[0];
                // Cells 0, 3, 4 and 5 hold the id, brand name, model and room, read back after the
                // save.
                Assert.Equal(new object[] { "01-67-9001", "Dell tf2", "OptiPlex 7090", "ห้อง 101" }, new[] { row.Cells[0].Value, row.Cells[3].Value, row.Cells[4].Value, row.Cells[5].Value });
                Assert.Equal("B902", Db.Scalar("SELECT brand_id FROM tb_durable WHERE durable_id = '01-67-9001'"));

                // Print binds a report whose data has the single asset, with its brand name and
                // room.
                Ui.Call(f, "btnPrint_Click");
                DataTable printed = ViewerData(f);
                Assert.Single(printed.Rows);
                Assert.Equal("Dell tf2", printed.Rows[0]["BRAND_NAME"]);
                Assert.Equal("ห้อง 101", printed.Rows[0]["room_name"]);
            });
        }

        [Fact]
        public void AssetCheckMarksThoseWithoutDetails()
        {
            Run(() =>
            {
                AssetReference();
                // One asset with brand and room, and one without, gives the count checked in the
                // label.
                Asset("01-67-9001", "B902", "ห้อง 101");
                Asset("01-67-9002", null, null);
                frmCheckDurableDetail f = Child<frmCheckDurableDetail>(Main(), "menuCheckDurableDetail_Click");
                Year67(f);
                Ui.Call(f, "btnShow_Click");
                DataGridView grid = Ui.Get<DataGridView>(f, "dgMain");
                Assert.Equal(new[] { "01-67-9001", "01-67-9002" }, Column(grid, 0));
                // Column 8 holds the detail status text for each row.
                Assert.Equal(new[] { "กรอกรายละเอียดแล้ว", "ยังไม่กรอกรายละเอียด" }, Column(grid, 8));
                Assert.Equal("ครุภัณฑ์ทั้งหมด 2 รายการ ยังไม่กรอกรายละเอียด 1 รายการ", Ui.Get<Label>(f, "lblAmount").Text);
            });
        }

        [Fact]
        public void AssetMoveChangesItsRoom()
        {
            Run(() =>
            {
                AssetReference();
                // The asset starts in the first room. The move records both the old and the new
                // room.
                Asset("01-67-9001", "B902", "ห้อง 101");
                frmMovementDurable f = Child<frmMovementDurable>(Main(), "menuMovementDurable_Click");
                Year67(f);
                Ui.Call(f, "btnShow_Click");
                ClickRow(f, "dgMain", "dgMain_CellClick", "01-67-9001");
                Ui.Type(f, "txtRoomNew", "ห้อง 202");
                Ui.Type(f, "txtNote", "ย้ายตามผู้ใช้");
                Ui.Call(f, "btnSave_Click");

                Assert.Equal("ห้อง 202", Db.Scalar("SELECT room_name FROM tb_durable WHERE durable_id = '01-67-9001'"));
                DataTable moves = Db.Table("SELECT room_old, room_new, note FROM tb_durable_movement WHERE durable_id = '01-67-9001'");
                Assert.Equal(new object[] { "ห้อง 101", "ห้อง 202", "ย้ายตามผู้ใช้" }, moves.Rows[0].ItemArray);
                // The movement grid shows the one move just saved.
                Assert.Equal(1, Ui.Get<DataGridView>(f, "dgMove").Rows.Count);
            });
        }

        [Fact]
        public void LoanSavesEditsPrintsShowsAsDebtAndDeletes()
        {
            Run(() =>
            {
                // The project is seeded so the loan form lists its activity.
                Seed.Project(DateTime.Today.AddDays(30));
                frmMain main = Main();
                frmBorrow f = Child<frmBorrow>(main, "menuBorrowMoney_Click");
                Year67(f);
                Ui.Call(f, "btnShow_Click");
                ComboBox activity = Ui.Get<ComboBox>(f, "cboActivity");
                // The activity is chosen by finding the index of the item whose
                // project_activities_id is the seeded one.
                activity.SelectedIndex = activity.Items.Cast<DataRowView>().ToList().FindIndex(r => r["project_activities_id"].ToString() == Seed.ActivityId);
                Ui.Type(f, "txtNo1", "ย.902");
                Ui.Type(f, "txtNo2", "902/2567");
                // The borrower is picked in BoxData1 by double-clicking the seeded citizen's row.
                Modal<BoxData1>(f, "btnBorrow_Click", b => ClickRow(b, "dgMain", "dgMain_CellDoubleClick", Seed.Citizen));
                Ui.Type(f, "txtTotal", "5000");
                Ui.Type(f, "mskDateExpire", "31/12/2567");
                Ui.Call(f, "btnSave_Click");
                // Clicking the saved loan and saving again edits it. The count of one below shows
                // no second loan was added.
                ClickRow(f, "dgMain", "dgMain_CellClick", "902/2567");
                Ui.Type(f, "txtTotal", "6000");
                Ui.Call(f, "btnSave_Click");
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_borrow WHERE no2 = '902/2567'")));

                frmPrintBorrow print = Child<frmPrintBorrow>(main, "menuPrintBorrow_Click");
                Ui.Type(print, "txtNo2", "902/2567");
                Ui.Call(print, "btnShow_Click");
                DataRow printed = ViewerData(print).Rows[0];
                Assert.Equal("นายสมชาย ใจดี", printed["BorrowName"]);
                // The total comes back as a double in the printed data, but as formatted text in
                // the debt grid.
                Assert.Equal(6000.0, printed["total"]);
                Assert.Equal("31 ธันวาคม 2567", printed["date_expire"]);

                frmCheckBorrow check = Child<frmCheckBorrow>(main, "menuCheckBorrow_Click");
                Ui.Get<YearControl>(check, "cboYearBudget").SetYearValue(Seed.Year, "2567");
                Ui.Call(check, "btnSearch_Click");
                // Single fails the test unless the loan appears exactly once among the debts.
                DataGridViewRow debt = Ui.Get<DataGridView>(check, "dgMain").Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "902/2567");
                Assert.Equal("6,000.00", debt.Cells[7].Value);

                // A fresh loan form is opened and shown again before deleting, so the delete acts
                // on the stored loan.
                f = Child<frmBorrow>(main, "menuBorrowMoney_Click");
                Year67(f);
                Ui.Call(f, "btnShow_Click");
                ClickRow(f, "dgMain", "dgMain_CellClick", "902/2567");
                Ui.Call(f, "btnDel_Click");
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_borrow WHERE no2 = '902/2567'")));
                // Deleting the loan also leaves no confirm rows for its number.
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tb_borrowconfirm WHERE no2 = '902/2567'")));
            });
        }
    }
}
