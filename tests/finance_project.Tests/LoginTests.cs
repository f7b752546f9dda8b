/*
 * Logs in through frmLogin by typing user and password and calling btnOK_Click. Known credentials
 * must set DialogResult.OK and build a main window whose first MDI child is frmShowPoreturn. A
 * wrong password must leave MainForm null and show exactly one message.
 */
using System.Windows.Forms;
using Xunit;

namespace finance_project.Tests
{
    public class LoginTests
    {
        static frmLogin LogIn(string user, string password)
        {
            frmLogin login = new frmLogin();
            Ui.Type(login, "txtUser", user);
            Ui.Type(login, "txtPassword", password);
            Ui.Call(login, "btnOK_Click");
            return login;
        }

        [Fact]
        public void KnownUserReachesMainWindowWithReturnedPosInside()
        {
            Ui.Run(() =>
            {
                Seed.Reference();
                frmLogin login = LogIn("admin", "admin");
                Assert.Equal(DialogResult.OK, login.DialogResult);
                // MainForm is only built at this point; it is shown here so its startup child
                // window exists before ActiveMdiChild is read.
                frmMain main = Ui.Show(login.MainForm);
                Assert.IsType<frmShowPoreturn>(main.ActiveMdiChild);
            });
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Ui.Run(() =>
            {
                frmLogin login = LogIn("admin", "wrong");
                Assert.Null(login.MainForm);
                Assert.Single(Ui.Messages);
            });
        }
    }
}
