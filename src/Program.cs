using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("finance_project.Tests")]

namespace finance_project
{
    static class Program
    {
        /// <summary>
        /// The program starts at the login; a user it accepts reaches the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmLogin login = new frmLogin();
            if (login.ShowDialog() == DialogResult.OK)
            {
                Application.Run(login.MainForm);
            }
        }
    }
}
