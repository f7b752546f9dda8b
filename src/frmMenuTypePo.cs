/*
 * Menu form that opens one claim-type window per button, passing on the six login and project
 * context strings it received in its constructor. The constructor stores those strings in fields
 * after InitializeComponent, and the handlers read them from there when they build the next form.
 * Most handlers attach the new form to this menu's own MDI parent so it opens as a sibling inside
 * the same container, while a few show it as a separate top-level window. Two buttons check a
 * department field before opening anything, and one only shows a notice.
 */
using System;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;
using Excel=Microsoft.Office.Interop.Excel;
using System.Data.Odbc;
using System.Drawing.Drawing2D;
using System.Text;
using System.Net.Mail;
using System.Linq;
using Qios.DevSuite.Components;
using System.Data.SqlClient;

namespace finance_project
{
	public partial class frmMenuTypePo : Form
	{
        /// <summary>
        /// These context values are set once in the constructor and only forwarded afterwards; this
        /// class never changes them.
        /// </summary>
        string user_login;
        string id_login;
        string depart_id;
        string sub_department;
        string project_id_send;
        string Project_ActID;


        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// The arguments map in order onto the fields, and every child form constructor here
        /// receives them back in that same order, so reordering parameters must be mirrored in each
        /// call.
        /// </summary>
        public frmMenuTypePo(string user_log, string id_log, string Depart_id, string Sub_department , string Project_id_send, string Project_Act_id)
		{
			
			InitializeComponent();
            user_login = user_log;
            id_login   = id_log;
            depart_id  = Depart_id;
            sub_department = Sub_department;
            project_id_send = Project_id_send;
            Project_ActID = Project_Act_id;

        }

        #region "Control"
		
		//Methods :
		
		void btnAgreePrice_Click(object sender, EventArgs e)
		{
            // MdiParent is copied from this menu rather than set to this menu, so the child
            // becomes a sibling in the same MDI container; if this menu has no MDI parent the
            // value is null and the child opens as an ordinary window.
            frmAgreePrice_eGP frm = new frmAgreePrice_eGP(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
		
		void btnPoOld_Click(object sender, EventArgs e)
		{
            frm_po_main_new frm = new frm_po_main_new(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
            
		}
		
		void btnPublicUtility_Click(object sender, EventArgs e)
		{
            frmPublicUtility frm = new frmPublicUtility(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
            
		}
		
		void btnSupport_Click(object sender, EventArgs e)
		{
            frmSupportNormeto frm = new frmSupportNormeto(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();

		}
		
		void btnTexPo_Click(object sender, EventArgs e)
		{
             // Each click builds a new instance, so pressing the button twice opens two separate
             // windows.
             frmTextPo frm=new  frmTextPo(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
		}
		
		void btnMagazin_Click(object sender, EventArgs e)
		{
            frmMagazine frm = new frmMagazine(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
            
		}
		
		void btnJourneyCrown_Click(object sender, EventArgs e)
		{
            frm_journey_affair from = new frm_journey_affair(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            from.MdiParent = this.MdiParent;
            from.Show();

        }
		
		void button1_Click(object sender, EventArgs e)
		{
            frmcompensation frm = new frmcompensation(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
		
		void btnAgreeInstant_Click(object sender, EventArgs e)
		{
             frmAgreePrice_Instant frm=new  frmAgreePrice_Instant(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
		
		void frmMenuTypePo_Load(object sender, EventArgs e)
		{

        }

        private void btnguide_rule_Click(object sender, EventArgs e)
        {
            // This form gets no context values and no MDI parent, so it always opens as its own
            // window.
            finance_project.frmReport.frmGuid_Rule   f=new finance_project.frmReport.frmGuid_Rule();
            f.Show();
        }

        private void btnPoResearch_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive string comparison on depart_id; any other value, including
            // null, only produces the information message and opens nothing.
            if (depart_id == "สวพ")
            {
                finance_project.research.frmMain_po_research fm = new research.frmMain_po_research(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
                fm.MdiParent = this.MdiParent;
                fm.Show();
            }
            else
            {
                MessageBox.Show("ชุดเบิกประเภทนี้สำหรับงานวิจัยเท่านั้น", "ข้อความ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

      

       

        private void button2_Click(object sender, EventArgs e)
        {
            // The designer wires btnPo_fund's Click to this handler, not button2; no MdiParent is
            // set, so this form opens outside the MDI container.
            finance_project.Fundpo.frmManuFund_po frm = new Fundpo.frmManuFund_po(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
            frm.Show();
        }

        private void btnPo_pledge_Click(object sender, EventArgs e)
        {
            // Same gate as the research button but on sub_department; a match opens a top-level
            // form, anything else shows the notice.
            if (sub_department == "กกง05")
            {
                frmPo_pledge frm = new frmPo_pledge(user_login, id_login, depart_id, sub_department, project_id_send, Project_ActID);
                frm.Show();
            }
            else
            {
                MessageBox.Show("ชุดเบิกประเภทนี้สำหรับงานพัสดุเท่านั้น", "ข้อความ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// This is button2's Click handler; it opens no form and only shows a notice.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            MessageBox.Show("อยู่ระหว่างการพัฒนาระบบ จะเปิดใช้ในเร็วๆ นี้", "ข้อความ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }	  
        #endregion
    }
}
