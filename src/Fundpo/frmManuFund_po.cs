using System;
using System.Windows.Forms;

namespace finance_project.Fundpo
{
    /// <summary>
    /// The fund PO menu, opened from frmMenuTypePo. Each button opens one fund entry form the way
    /// frmMenuTypePo does; frmMenuTypePo shows this menu without an MdiParent, so the forms opened
    /// here get none either and open as their own windows.
    /// </summary>
    public partial class frmManuFund_po : Form
    {
        string user_login;
        string id_login;
        string depart_id;
        string sub_department;
        string project_id_send;
        string Project_ActID;

        public frmManuFund_po(string user_log, string id_log, string Depart_id, string Sub_department, string Project_id_send, string Project_Act_id)
        {
            InitializeComponent();
            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            project_id_send = Project_id_send;
            Project_ActID = Project_Act_id;
        }

        private void btnFundPerform_Click(object sender, EventArgs e)
        {
            frmpo_fundPerform frm = new frmpo_fundPerform(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void btnFundOther_Click(object sender, EventArgs e)
        {
            frmpo_fundOther frm = new frmpo_fundOther(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
