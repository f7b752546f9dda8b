using System;
using System.Windows.Forms;

namespace finance_project
{
    /// <summary>
    /// Shows an address read by frmMain from tb_ip_update (help, problem report, download, news)
    /// so the user can copy it into a web browser. It opens nothing itself.
    /// </summary>
    public partial class frmMessage : Form
    {
        public frmMessage(string url)
        {
            InitializeComponent();
            txtUrl.Text = url;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
