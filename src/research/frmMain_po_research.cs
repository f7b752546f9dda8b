/*
 * Passes the logged-in user and the department, project and activity ids it was given to whichever
 * research form the user picks. A new instance opens on each click, so repeated clicks open
 * repeated copies.
 */
using System;
using System.Windows.Forms;

namespace finance_project.research
{
    /// <summary>
    /// The research office's PO menu, opened from frmMenuTypePo. Each button opens one research
    /// entry form as an MDI sibling of this menu, the way frmMenuTypePo opens its forms.
    /// </summary>
    public partial class frmMain_po_research : Form
    {
        /// <summary>
        /// These six values are only passed on; nothing in this form changes them after the
        /// constructor.
        /// </summary>
        string user_login;
        string id_login;
        string depart_id;
        string sub_department;
        string project_id_send;
        string Project_ActID;

        public frmMain_po_research(string user_log, string id_log, string Depart_id, string Sub_department, string Project_id_send, string Project_Act_id)
        {
            InitializeComponent();
            user_login = user_log;
            id_login = id_log;
            depart_id = Depart_id;
            sub_department = Sub_department;
            project_id_send = Project_id_send;
            Project_ActID = Project_Act_id;
        }

        private void btnPoResearch_Click(object sender, EventArgs e)
        {
            frm_po_reseach frm = new frm_po_reseach(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            // Taking this menu's MdiParent puts the new form in the same MDI container; if the
            // menu is not itself an MDI child, the value is null and the form opens as a separate
            // window.
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void btnDetailResearch_Click(object sender, EventArgs e)
        {
            // The detail forms pick their PO themselves from their own panel.
            frmDetailPo_Research frm = new frmDetailPo_Research(user_login, id_login, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void btnDetailMorale_Click(object sender, EventArgs e)
        {
            // Like the research detail form, this one receives only the user, the login id and the
            // activity id, not the department or project ids.
            frmDetailPo_Print_Morale frm = new frmDetailPo_Print_Morale(user_login, id_login, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void btnJourneyResearch_Click(object sender, EventArgs e)
        {
            frmJourney_affair_research frm = new frmJourney_affair_research(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
