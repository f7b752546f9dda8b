/*
 * Runs the main MDI window of the budget system and routes every menu and toolbar command to a
 * child window, a modal dialog or a message viewer. The constructor stores the login identity, and
 * frmMain_Load reopens the database connection, shows or hides menu items by department,
 * sub-department and login id, asks for a phone number when none is on record, and opens the
 * returned-batch window. Most click handlers pass the identity fields to CreateOrShowForm, which
 * keeps about one child open at a time and reuses an open child of the same type instead of
 * showing the new instance. Other handlers open a modal dialog, or read a URL row from
 * tb_ip_update through the shared StringBuilder and show it in an frmMessage child. Two timers
 * fade the form's opacity up and down, and FormClosing hides the window to the tray unless the
 * application is exiting.
 */
using System;
using System.Windows.Forms;
using finance_project.Borrow;
using finance_project.research;

namespace finance_project
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set to false in frmMain_Load and to true by timer2_Tick just before it calls Close;
		/// frmMain_FormClosing does not read it.
		/// </summary>
		private bool ToClose ;
        /// <summary>
        /// Login identity, assigned once by the constructor and only read afterwards. These values
        /// are passed to nearly every child form, and IdLogin, DepartId and SubDepartment also
        /// drive the menu visibility rules in frmMain_Load.
        /// </summary>
        private string UserLogin;
        private string IdLogin;
        private string DepartId;
        private string SubDepartment;
        private string IPAddress;
        private string UserName;
        /// <summary>
        /// Runs the single-value queries in this class (phone lookup and tb_ip_update URLs) through
        /// ExcuteByScalar.
        /// </summary>
        private MyClass.manageData mData = new MyClass.manageData();
        /// <summary>
        /// Its dbcon is closed if already open and then opened in frmMain_Load; no other method
        /// here uses it.
        /// </summary>
        private db_connect conn = new db_connect();
        /// <summary>
        /// Shared query buffer; every method that builds SQL first sets Length to 0, so text from
        /// an earlier query never leaks into the next one.
        /// </summary>
        private System.Text.StringBuilder sb = new System.Text.StringBuilder();
		/// <summary>
		/// Controls created and laid out by InitializeComponent; many start hidden there and are
		/// shown again only by the rules in frmMain_Load.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ขอมลพนฐาานToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuManagePo;
		private System.Windows.Forms.ToolStripMenuItem menuPoStatus;
		private System.Windows.Forms.ToolStripMenuItem ตดยอดหนวยงานคณะToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem สรปรายงานToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ชวยเหลอHelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
        private ToolStrip toolStrip1;
        private ToolStripButton menuListProject;
        private ToolStripButton menuPo;
        private ToolStripButton menuPD1;
        private ToolStripButton menuCompen1;
        private ToolStripButton menuJorneyCrown1;
        private ToolStripButton menuTextPo22;
        private ToolStripMenuItem menuSubParties;
        private ToolStripMenuItem menuSubGPSC;
        private ToolStripMenuItem menuGrantUser;
        private ToolStripMenuItem menuChangePass;
        private ToolStripMenuItem menuTel;
        private ToolStripMenuItem menuPo2;
        private ToolStripMenuItem menuPoMainA;
        private ToolStripMenuItem menuCompen2;
        private ToolStripMenuItem menuJorneyCrown2;
        private ToolStripMenuItem menuTextPo2;
        private ToolStripMenuItem menuEditPoReturn;
        private ToolStripMenuItem menuPrintPoPage2;
        private ToolStripButton menuPrintPoPage;
        private ToolStripMenuItem xxx;
        private ToolStripMenuItem menuReportPiadFinance;
        private ToolStripMenuItem menuReportPaidDept;
        private ToolStripMenuItem menuPayProject;
        private ToolStripMenuItem menuRptBuy;
        private ToolStripButton menuDownloadSetup;
        private ToolStripMenuItem menuHelpUpdate;
        private ToolStripMenuItem menuInfromProblem;
        private ToolStripMenuItem menuDownloadSetUp2;
        private ToolStripMenuItem menuBorrow;
        private ToolStripMenuItem menuBorrowMoney;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tools1;
        private ToolStripButton menuCutDept;
        private ToolStripMenuItem menuPrintBorrow;
        private ToolStripMenuItem menuBorrowResult;
        private ToolStripMenuItem menuCutPo;
        private ToolStripMenuItem menuEditCutPo;
        private NotifyIcon notifyIcon1;
        private ToolStripButton menuDetailAgreePrice;
        private ToolStripMenuItem menuPlanPurchase1;
        private ToolStripMenuItem menuPlanPurchase;
        private ToolStripMenuItem menuGroupDurable;
        private ToolStripMenuItem menuCheckDurableDetail;
        private ToolStripMenuItem menuParties;
        private ToolStripMenuItem ชดเบกสาธารณปโภคToolStripMenuItem;
        private ToolStripMenuItem menuPublicUtility;
        private ToolStripMenuItem menuPublicUtilityDetail;
        private ToolStripMenuItem menuPrintPublicUtility;
        private ToolStripMenuItem menuReportDoc;
        private ToolStripMenuItem menuReportPublicUtilityDetail;
        private ToolStripMenuItem menuTextPo;
        private ToolStripMenuItem menuReportTextPo;
        private ToolStripMenuItem menuTextPoDetail;
        private ToolStripMenuItem menuReportDocTextPo;
        private ToolStripMenuItem menuMagazine1;
        private ToolStripMenuItem menuMagazine;
        private ToolStripMenuItem menuMagazineDetail;
        private ToolStripMenuItem menuPrintMagazine;
        private ToolStripMenuItem menuMagazineDoc;
        private ToolStripMenuItem menuReportMagazineDetail;
        private ToolStripMenuItem ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem;
        private ToolStripMenuItem menuAgreePrice;
        private ToolStripMenuItem menuReportPD1;
        private ToolStripMenuItem menuAgreePriceDetail;
        private ToolStripMenuItem menuReportAgreePriceDetail;
        private ToolStripMenuItem menuPoDetail;
        private ToolStripMenuItem menuReportPD2;
        private ToolStripMenuItem menuDurableDetail;
        private ToolStripMenuItem menuReportPD3;
        private ToolStripMenuItem menuPrintPo;
        private ToolStripMenuItem ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem;
        private ToolStripMenuItem menuSupportNormeto;
        private ToolStripMenuItem menuSupportNormetoDetail;
        private ToolStripMenuItem menuReportSupportNormeto;
        private ToolStripMenuItem menuReportSupportNormetoDoc;
        private ToolStripMenuItem menuMessageFromAdmin;
        private ToolStripMenuItem บนทกขอมลครภณฑToolStripMenuItem;
        private ToolStripMenuItem menuDurableDetail2;
        private ToolStripMenuItem menuMovementDurable;
        private ToolStripMenuItem menuResult1;
        private ToolStripMenuItem reportByProject1;
        private ToolStripMenuItem reportByProject2;
        private ToolStripMenuItem menuReportPDT2;
        private ToolStripMenuItem menuJourney;
        private ToolStripMenuItem menuPoJourney;
        private ToolStripMenuItem menuPrintPoJourney;
        private ToolStripMenuItem menuBackPoJourney;
        private ToolStripMenuItem menuGovernment;
        private ToolStripMenuItem menuDetailJourney;
        private ToolStripMenuItem menuJourney_Doc;
        private ToolStripMenuItem menuBill_journey;
        private ToolStripMenuItem menuCompensation;
        private ToolStripMenuItem menuCompensationPo;
        private ToolStripMenuItem menuCompenPo;
        private ToolStripMenuItem menuDetailCompen;
        private ToolStripMenuItem menuDetailCompensation;
        private ToolStripMenuItem meneDetailCompenDoc;
        private ToolStripMenuItem menuPrintTime;
        private ToolStripMenuItem munuOther;
        private ToolStripMenuItem menuPo_main;
        private ToolStripMenuItem menuKason;
        private ToolStripMenuItem menuSetPoeGP;
        private ToolStripMenuItem menuPo_detail_old;
        private ToolStripMenuItem menuApproveParties;
        private ToolStripMenuItem menuInstant;
        private ToolStripMenuItem menuInstantPo;
        private ToolStripMenuItem menuInstanDoc;
        private ToolStripMenuItem menuAddTelephone;
        private ToolStripMenuItem menuPrintPayPhone;
        private ToolStripMenuItem menuEditeParties;
        private ToolStripMenuItem menuReportTelephone;
        private ToolStripMenuItem menuAddResearch;
        private ToolStripMenuItem menuReportAddOwnResearch;
        private ToolStripMenuItem menuApprove_AddOwn;
        private ToolStripMenuItem menuEditAddOwnResearch;
        private ToolStripMenuItem munuReport_detail_po_res;
        private ToolStripMenuItem menu_pay_other;
        private ToolStripMenuItem menuAddResearch_old;
        private ToolStripMenuItem menuApproveSupParties;
        private ToolStripLabel menuCheckBorrow;
        private ToolStripMenuItem menuCut_contract;
        private ToolStripMenuItem menuAddContract_Pledge;
        private ToolStripMenuItem toolStripMenuItem1;
		
		/// <summary>
		/// Takes the six login values from the caller, in the order login name, citizen id,
		/// department, sub-department, IP address, display user name.
		/// </summary>
		public frmMain(string user_log,string id_log,string Depart_id,string Sub_department,string Ip_address,string user_name)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
            // InitializeComponent must run first, but none of the controls depend on these values
            // until Load, so the fields can be set afterwards.
            this.UserLogin = user_log;
            this.IdLogin = id_log;
            this.IPAddress = Ip_address;
            this.DepartId = Depart_id;
            this.SubDepartment = Sub_department;
            this.UserName = user_name;
		}
		
       /// <summary>
       /// Runs once when the form is first shown; it must finish its visibility rules before the
       /// user can reach the menus.
       /// </summary>
       void frmMain_Load(object sender, EventArgs e)
        {
            // Closing an already open connection before Open avoids the exception that Open throws
            // on a connection that is not closed.
            if (conn.dbcon.State == System.Data.ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            // The borrowing menu is hidden in the designer already; this keeps it hidden whatever
            // happened before Load.
            menuBorrow.Visible = false;

            ToClose = false;

            // Only the department whose code equals this literal keeps the research-fund entries;
            // for everyone else they are hidden before the sub-department rules run, so a later
            // rule can still re-show one of them.
            if (DepartId != "สวพ")
            {
                menuAddResearch.Visible = false;
                menuReportAddOwnResearch.Visible = false;
            }

            // The chain is checked in order: any sub-department other than the literal takes this
            // branch, so the following branches only ever see that one sub-department and differ
            // only by login id.
            if (SubDepartment != "กกง05" )
            {
                menuPlanPurchase1.Visible = false;
                // Both contract items are already visible by default, so this branch only keeps
                // them so.
                menuCut_contract.Visible = true;
                menuAddContract_Pledge.Visible = true;
            }
            else if (SubDepartment == "กกง05" && IdLogin == "1000000000001")
            {
                menuApproveParties.Visible = true;
                menuAddTelephone.Visible = true;
                menuEditeParties.Visible = true;
                menuReportTelephone.Visible = true;
                menuApprove_AddOwn.Visible = true;
                menuEditAddOwnResearch.Visible = true;
                // Re-shows the report item that the DepartId check above may have hidden, so this
                // login id sees it whatever its department.
                menuReportAddOwnResearch.Visible = true;
                munuReport_detail_po_res.Visible = true;
                menuApproveSupParties.Visible = true;
            }
            else if (SubDepartment == "กกง05" && IdLogin == "1000000000002")
            {
                menuAddTelephone.Visible = true;
                menuReportTelephone.Visible = true;
            }
            else
            {
                // Reached only when SubDepartment equals the literal and IdLogin matches neither
                // of the two fixed ids, e.g. the same sub-department with any third id.
                menuPo_detail_old.Visible = true;
            }

            // The status strip label starts as "Login" in the designer and is replaced here with
            // the login name.
            this.tools1.Text = "ผู้เข้าใช้ : " + this.UserLogin;

            sb.Length = 0;
            sb.Append("SELECT tel FROM tb_tel2 WHERE citizen_id = ");
            // A null IdLogin becomes an empty string, and each single quote is doubled so the
            // value stays inside the SQL string literal; for example O'Brien is sent as
            // 'O''Brien'.
            sb.Append("'" + (this.IdLogin ?? "").Replace("'", "''") + "'");

            // A null scalar means no row was found for this citizen id, so the user is asked for a
            // phone number modally before the first child window opens.
            if (mData.ExcuteByScalar(sb.ToString()) == null)
            {
                frmGetTel aa = new frmGetTel(IdLogin);
                aa.ShowDialog();
            }

            // Opens the returned-batch list as the first MDI child, using the same reuse rules as
            // every menu command.
            CreateOrShowForm(new frmShowPoreturn(DepartId, SubDepartment, IdLogin));
        }
		#region Code
		/// <summary>
		/// timer1 is enabled in the designer and the form starts at 0.5 opacity, so each tick adds
		/// 0.1 until it reaches 1, about five ticks, and then the timer turns itself off.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			this.Opacity += 0.1;
			if (this.Opacity >= 1)
			{
			    this.timer1.Enabled = false;
			}
		}
		
		/// <summary>
		/// Fade-out: each tick removes 0.3. Form.Opacity clamps values below 0 to 0, so starting
		/// from 1 the values go 0.7, 0.4, 0.1 and then 0, which makes the exact comparison with 0
		/// hold on the fourth tick.
		/// </summary>
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			
			this.Opacity -= .30;
			
			if (this.Opacity == 0)
			{	
				// The flag and the stopped timer are set before Close, so the fade does not keep
				// ticking while FormClosing runs.
				ToClose = true;
				timer2.Enabled = false;
				this.Close();
			}
		}
        /// <summary>
        /// Keeps the MDI area to a single child. If a child of the same runtime type as frm is
        /// open, that child is brought to front and frm is dropped without being shown; otherwise
        /// each child checked is closed and frm is shown as a new child.
        /// </summary>
        private void CreateOrShowForm(Form frm)
        {
            // MdiChildren returns an array copy, so closing children inside the loop does not
            // disturb the iteration.
            foreach (Form child in this.MdiChildren)
            {
                // The match is by type only, not by the arguments. A menu item that builds the
                // same type with different arguments brings back the window as it was first
                // opened, and the new instance's constructor has still run.
                if (child.GetType() == frm.GetType()) // Window is already open - show it.
                {
                    child.BringToFront();

                    return;
                }
                else
                {
                    // Children are closed only until a match is found. With children [A, B],
                    // opening another B closes A and fronts B; opening C closes both and shows C.
                    child.Close();
                }                
            }            
            
            // Window wasn't already open.
            frm.MdiParent = this;
            // Setting MdiParent before Show makes the form open inside this window rather than as
            // a separate top-level window.
            frm.Show();     
        }		
		/// <summary>
		/// Exits only after a Yes answer. Application.Exit raises FormClosing with
		/// CloseReason.ApplicationExitCall, the one reason frmMain_FormClosing lets through.
		/// </summary>
		private void menuExit_Click(object sender, System.EventArgs e)
		{
			DialogResult result;
			result = MessageBox.Show("ต้องการออกจากระบบใช่หรือไม่",
				"ยืนยัน" ,MessageBoxButtons.YesNo,MessageBoxIcon.Question);
			if(result == DialogResult.Yes)
				Application.Exit();
		}
        /// <summary>
        /// Reads the download URL from the tb_ip_update row whose type_ip equals the literal and
        /// shows it in frmMessage; the scalar's ToString is used directly, so the row is expected
        /// to exist.
        /// </summary>
        private void menuDownloadSetup_Click(object sender, System.EventArgs e)
        {
            sb.Length = 0;
            sb.Append("SELECT url FROM tb_ip_update WHERE type_ip = 'departmentOld'");
            object result = mData.ExcuteByScalar(sb.ToString());

            frmMessage aa = new frmMessage(result.ToString());
            // Shown as an MDI child directly, not through CreateOrShowForm, so it closes no other
            // children and repeated clicks open more message windows.
            aa.MdiParent = this;
            aa.Show();
        }
        /// <summary>
        /// Reachable only from the borrowing menu, which frmMain_Load keeps hidden.
        /// </summary>
        private void menuBorrowMoney_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmBorrow(IdLogin));
        }
        private void menuPrintBorrow_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmPrintBorrow(IdLogin, ""));
        }

        #endregion

        /// <summary>
        /// Modal dialogs like this one bypass CreateOrShowForm; they block the main window until
        /// closed and leave the MDI children alone.
        /// </summary>
        private void menuTel_Click(object sender, EventArgs e)
        {
            frmTel aa = new frmTel(IdLogin);
            aa.ShowDialog();
        }

        /// <summary>
        /// menuPoDetail_Click builds the same form type, so whichever of the two opens it first
        /// decides its arguments until it is closed.
        /// </summary>
        private void menuPD1_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_po_detail_eGP(UserLogin, DepartId, "", "", IdLogin));
        }

        private void menuPo_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmMenuTypePo(UserLogin, IdLogin, DepartId, SubDepartment, "", ""));
        }

        /// <summary>
        /// The menu entry and the toolbar button share one handler, so both open the same cut-off
        /// window.
        /// </summary>
        private void menuCutPo_Click(object sender, EventArgs e)
        {
            menuCutDept_Click( sender,  e);
        }

        /// <summary>
        /// menuGovernment_Click opens the same type with the same arguments, so either entry brings
        /// back one shared window.
        /// </summary>
        private void menuJorneyCrown1_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_governmentNew(UserLogin, DepartId, "", "", IdLogin, ""));
        }

        /// <summary>
        /// menuDetailCompen_Click opens the same type, so switching between the two entries reuses
        /// the open window.
        /// </summary>
        private void menuCompen1_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_payOT(UserLogin, DepartId, "", "", IdLogin, ""));
        }

        private void menuReportPaidDept_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmResultPaidDept_1(DepartId, SubDepartment, IdLogin));
        }

        private void menuReportPiadFinance_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_result_money_paid( DepartId, SubDepartment, IdLogin));
        }

        /// <summary>
        /// The toolbar button; menuPrintPoPage2_Click forwards the menu entry here.
        /// </summary>
        private void menuPrintPoPage_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmPrintPoPage("", "", IdLogin, ""));
        }

        /// <summary>
        /// The Help-menu entry reuses the toolbar handler, so both read the same tb_ip_update row.
        /// </summary>
        private void menuDownloadSetUp2_Click(object sender, EventArgs e)
        {
            menuDownloadSetup_Click(sender,e);
        }

        /// <summary>
        /// Forwards so the menu item and the toolbar button behave the same.
        /// </summary>
        private void menuPrintPoPage2_Click(object sender, EventArgs e)
        {
            menuPrintPoPage_Click(sender, e);
        }

        private void menuPoMainA_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_po_mainA(UserLogin,IdLogin, DepartId, SubDepartment, ""));
        }

        private void menuListProject_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmExpen1(SubDepartment, DepartId, UserLogin, IdLogin));
        }

        private void menuPD2_Click(object sender, EventArgs e)
        {
            menuPD1_Click( sender,  e);
        }

        /// <summary>
        /// The hidden menu copy of the compensation toolbar button; it shares that button's
        /// handler.
        /// </summary>
        private void menuCompen2_Click(object sender, EventArgs e)
        {
            menuCompen1_Click( sender,  e);
        }

        /// <summary>
        /// Same pattern for the travel entry: the hidden menu item delegates to the toolbar
        /// handler.
        /// </summary>
        private void menuJorneyCrown2_Click(object sender, EventArgs e)
        {
            menuJorneyCrown1_Click(sender, e);
        }

        /// <summary>
        /// Sub-payee data is edited in a modal dialog that receives only the login name.
        /// </summary>
        private void menuSubParties_Click(object sender, EventArgs e)
        {
            frm_sub_partiesNew aa = new frm_sub_partiesNew(UserLogin);
            aa.ShowDialog();
        }

        private void menuPoStatus_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_po_status(DepartId, SubDepartment, IdLogin));
        }

        private void menuCutDept_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmCutFaculty(UserLogin, IdLogin, DepartId, SubDepartment, ""));
        }


        /// <summary>
        /// Like the download handler, but it reads the url_help column from the row keyed by a
        /// different type_ip value.
        /// </summary>
        private void menuHelpUpdate_Click(object sender, EventArgs e)
        {
            sb.Length = 0;
            sb.Append("SELECT url_help FROM tb_ip_update WHERE type_ip = 'departmentNew'");
            object result = mData.ExcuteByScalar(sb.ToString());

            frmMessage aa = new frmMessage(result.ToString());
            aa.MdiParent = this;
            aa.Show();
        }

        private void menuTextPoDetail_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmTextPoDetail(UserLogin, DepartId, "", "", IdLogin, ""));
        }

        /// <summary>
        /// Any close other than Application.Exit, including the window's close button and a Close
        /// call from code, is cancelled. The window hides to the tray, shows a 3000 ms balloon, and
        /// keeps running until menuExit is used.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall)
            {
                // Cancel must be set before Hide, or the close would go ahead and the tray icon
                // would be left with no window to restore.
                e.Cancel = true;
                this.notifyIcon1.Visible = true;
                this.notifyIcon1.ShowBalloonTip(3000);
                this.Hide();
            }
        }

        /// <summary>
        /// Undoes FormClosing's hide: the tray icon goes away and the same form instance, with its
        /// open children, shows again.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            this.notifyIcon1.Visible = false;
            this.Show();
        }

        /// <summary>
        /// The menu copy of the toolbar's batch-management button.
        /// </summary>
        private void menuPo2_Click(object sender, EventArgs e)
        {
            menuPo_Click(sender, e);
        }

        private void menuSubGPSC_Click(object sender, EventArgs e)
        {
            frm_sub_gpsc aa = new frm_sub_gpsc(UserLogin);
            aa.ShowDialog();
        }

        private void menuResult1_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_result_money(DepartId, SubDepartment, IdLogin));
        }

        private void menuPayProject_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmReportProjectOne(IdLogin));
        }

        private void menuRptBuy_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmRptBuy());
        }

        private void menuGrantUser_Click(object sender, EventArgs e)
        {
            frmGrantUser aa = new frmGrantUser(IdLogin);
            aa.ShowDialog();
        }

        /// <summary>
        /// The only handler that passes UserName rather than UserLogin or IdLogin.
        /// </summary>
        private void menuChangePass_Click(object sender, EventArgs e)
        {
            frmChangePass aa = new frmChangePass(UserName);
            aa.ShowDialog();
        }

        private void menuEditPoReturn_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmEditPoReturn(UserLogin,IdLogin));
        }

        /// <summary>
        /// Hidden toolbar button that builds the same type as menuAgreePriceDetail_Click, so the
        /// two entries share one window.
        /// </summary>
        private void menuDetailAgreePrice_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_po_detail2(UserLogin, DepartId, "", "", IdLogin));
        }

        private void menuReportPD1_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportAgreePrice("","",""));
        }

        private void menuReportAgreePriceDetail_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportAgreePriceDetail(IdLogin, "", ""));
        }

        private void menuReportPD2_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportPD2(IdLogin, "", ""));
        }

        private void menuReportPD3_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmSetPD3(IdLogin));
        }

        private void menuPlanPurchase_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmPlanPurchase(IdLogin));
        }

        private void menuGroupDurable_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmGroupDurable(IdLogin));
       }

        private void menuDurableDetail_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmDetailDurable(IdLogin));
        }

        private void menuCheckDurableDetail_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmCheckDurableDetail(IdLogin));
        }

        private void menuPrintPo_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmSetPO(IdLogin));
        }

        /// <summary>
        /// menuEditeParties_Click opens the same dialog with the same arguments; only menu
        /// visibility separates the two entries.
        /// </summary>
        private void menuParties_Click(object sender, EventArgs e)
        {
            frmPartiesNew_A aa = new frmPartiesNew_A(UserLogin, IdLogin);
            aa.ShowDialog();
        }

        private void menuPublicUtilityDetail_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmPublicUtilityDetail("", "", "", "", IdLogin, ""));
        }

        private void menuPublicUtility_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmPublicUtility(UserLogin, IdLogin, DepartId, SubDepartment, "", ""));
        }

        private void menuPrintPublicUtility_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportPublicUtility(IdLogin, "", "", ""));
        }

        private void menuReportPublicUtilityDetail_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportPublicUtilityDetail(IdLogin, "", ""));
        }

        private void menuReportDoc_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportPublicUtilityDoc(IdLogin, "", ""));
        }

        private void menuTextPo_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmTextPo(UserLogin, IdLogin, DepartId, SubDepartment, "", ""));
        }

        private void menuReportDocTextPo_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportTextPoDoc(IdLogin, "", ""));
        }

        /// <summary>
        /// Hidden toolbar copy of menuTextPo_Click with identical arguments.
        /// </summary>
        private void menuTextPo22_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmTextPo(UserLogin, IdLogin, DepartId, SubDepartment, "", ""));
        }

        private void menuReportTextPo_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportTextPo(IdLogin, "", ""));
        }

        private void menuMagazine_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmMagazine(UserLogin, IdLogin, DepartId, SubDepartment, "", ""));
        }

        private void menuPrintMagazine_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportMagazin(IdLogin, "", "", ""));
        }

        private void menuMagazineDetail_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmMagazineDetail(UserLogin, DepartId, "", "", IdLogin, ""));
        }

        private void menuReportMagazineDetail_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportMagazinDetail(IdLogin, "", ""));
        }

        private void menuMagazineDoc_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportMagazineDoc(IdLogin, "", ""));
        }

        private void menuAgreePrice_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmAgreePrice_eGP(UserLogin, IdLogin, DepartId, SubDepartment, "", ""));
        }

        private void menuAgreePriceDetail_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_po_detail2(UserLogin, DepartId, "", "", IdLogin));
        }

        private void menuPoDetail_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_po_detail_eGP(UserLogin, DepartId, "", "", IdLogin));
        }

        private void menuSupportNormeto_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmSupportNormeto(UserLogin, IdLogin, DepartId, "", "", ""));
        }

        private void menuSupportNormetoDetail_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmSupportNormetoDetail(UserLogin, DepartId, "", "", IdLogin,""));
        }

        private void menuReportSupportNormeto_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportSupportNormeto(IdLogin,"",""));
        }

        private void menuReportSupportNormetoDoc_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportSupportNormetoDoc(IdLogin,"",""));
        }

        private void menuEditCutPo_Click(object sender, EventArgs e)
        {
            
            CreateOrShowForm(new frmCutFacultyEdit(UserLogin, IdLogin, DepartId, SubDepartment, ""));
        }

        /// <summary>
        /// Reads url_message from the row keyed by the plain department literal;
        /// menuInfromProblem_Click reads another column of that same row.
        /// </summary>
        private void menuMessageFromAdmin_Click(object sender, EventArgs e)
        {
            sb.Length = 0;
            sb.Append("SELECT url_message FROM tb_ip_update WHERE type_ip = 'department'");
            object result = mData.ExcuteByScalar(sb.ToString());

            frmMessage aa = new frmMessage(result.ToString());
            aa.MdiParent = this;
            aa.Show();
        }

        /// <summary>
        /// Same row as the admin-message handler, but the url_problem column.
        /// </summary>
        private void menuInfromProblem_Click(object sender, EventArgs e)
        {
            sb.Length = 0;
            sb.Append("SELECT url_problem FROM tb_ip_update WHERE type_ip = 'department'");
            object result = mData.ExcuteByScalar(sb.ToString());

            frmMessage aa = new frmMessage(result.ToString());
            aa.MdiParent = this;
            aa.Show();
        }

        /// <summary>
        /// Same form type and arguments as menuDurableDetail_Click, which is hidden in the
        /// designer; this entry is the visible route to it.
        /// </summary>
        private void menuDurableDetail2_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmDetailDurable(IdLogin));
        }

        private void menuMovementDurable_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmMovementDurable(IdLogin));
        }

        private void reportByProject1_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmRptByProjectDept(IdLogin));
        }

        private void reportByProject2_Click(object sender, EventArgs e)
        {
             CreateOrShowForm(new finance_project.frmReport.frmRptByProjectFinance(IdLogin));
        }

        private void menuReportPDT2_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportPDT2(IdLogin, "", ""));
        }

        private void menuPrintPoJourney_Click(object sender, EventArgs e)
        {
            // This report receives only SubDepartment, with empty strings in the other two
            // positions, unlike most reports here, which receive IdLogin.
            CreateOrShowForm(new finance_project.frmReport.frmReportJourneyAffair("", SubDepartment, ""));
        }

        private void menuBackPoJourney_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmBackPojourney(IdLogin, "", "", ""));
        }

        private void menuPoJourney_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_journey_affair(UserLogin, IdLogin, DepartId, SubDepartment, "", ""));
        }

        private void menuGovernment_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_governmentNew(UserLogin, DepartId, "", "", IdLogin, ""));
        }

        private void menuDetailJourney_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportDetailJourney(IdLogin, "", ""));
        }

        private void menuJourney_Doc_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmPoJourneyCrowDoc(IdLogin, "", "", ""));
        }

        private void menuBill_journey_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmPrintBookJourney(IdLogin, "", "", "", ""));
        }

        private void menuCompensationPo_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmcompensation(UserLogin, IdLogin, DepartId, SubDepartment, "", ""));
        }

        private void menuCompenPo_Click(object sender, EventArgs e)
        {
            // Gets only SubDepartment, like the travel-expense print form.
            CreateOrShowForm(new finance_project.frmReport.frmReportCompensationPo("", SubDepartment, ""));
        }

        private void menuDetailCompen_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_payOT(UserLogin, DepartId, "", "", IdLogin, ""));
        }

        private void menuDetailCompensation_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportCompensation(IdLogin, "", ""));
        }

        private void meneDetailCompenDoc_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportCompenDoc(IdLogin, "", ""));
        }

        private void menuPrintTime_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportCompensationdetail(IdLogin, "", ""));
        }

        private void menuPo_main_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_po_main_new(UserLogin, IdLogin, DepartId, SubDepartment, "", ""));
        }

        private void menuKason_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_pay(UserLogin, DepartId, "", "", IdLogin,""));
        }

        private void menuSetPoeGP_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmSetPo_eGP(IdLogin));
        }

        /// <summary>
        /// Its menu item is hidden in the designer and shown only by the last branch of the
        /// frmMain_Load chain.
        /// </summary>
        private void menuPo_detail_old_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_po_detail(UserLogin, DepartId, "", "", IdLogin));
        }

        /// <summary>
        /// Visible only for the first fixed login id in the admin sub-department, as set in
        /// frmMain_Load.
        /// </summary>
        private void menuApproveParties_Click(object sender, EventArgs e)
        {
            frmApproveParties aa = new frmApproveParties(UserLogin);
            aa.ShowDialog();
        }

        private void menuInstantPo_Click(object sender, EventArgs e)
        {
            CreateOrShowForm( new frmAgreePrice_Instant(UserLogin, IdLogin, DepartId, SubDepartment, "", ""));
        }

        private void menuInstanDoc_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportInstantDoc(IdLogin,"","") );
        }

        /// <summary>
        /// Shown for both fixed login ids of the admin sub-department; the dialog receives only the
        /// login name.
        /// </summary>
        private void menuAddTelephone_Click(object sender, EventArgs e)
        {
            frmAddTelephone aa = new frmAddTelephone(UserLogin);
            aa.ShowDialog();
        }

        private void menuPrintPayPhone_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportPayTelePhone());
        }

        /// <summary>
        /// The edit entry opens the same vendor dialog as menuParties_Click; only its visibility is
        /// restricted.
        /// </summary>
        private void menuEditeParties_Click(object sender, EventArgs e)
        {
            frmPartiesNew_A aa = new frmPartiesNew_A(UserLogin, IdLogin);
            aa.ShowDialog();
        }

        private void menuReportTelephone_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new finance_project.frmReport.frmReportDataTelephone(IdLogin));
        }

        private void menuAddResearch_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmAddOwnResearch(IdLogin));
        }

        private void menuReportAddOwnResearch_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmReportAddOwnResearch());
        }

        private void menuApprove_AddOwn_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmApprove_AddOwnResearch());
        }

        private void menuEditAddOwnResearch_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmEditAddOwnResearch(IdLogin));
        }

        private void munuReport_detail_po_res_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmReportDetail_po_res());
        }

        private void menu_pay_other_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frm_pay_other(UserLogin, DepartId, "", "", IdLogin, ""));
        }

        /// <summary>
        /// The previous-year variant of the research project form; it takes only the citizen id.
        /// </summary>
        private void menuAddResearch_old_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmAddOwnResearch2(IdLogin));
        }

        private void menuApproveSupParties_Click(object sender, EventArgs e)
        {
            frmApproveSupParties aa = new frmApproveSupParties(UserLogin);
            aa.ShowDialog();
        }

        /// <summary>
        /// menuCheckBorrow is a ToolStripLabel rather than a button, but its Click event opens the
        /// debtor check like any toolbar command.
        /// </summary>
        private void menuCheckBorrow_Click(object sender, EventArgs e)
        {
            CreateOrShowForm(new frmCheckBorrow(IdLogin));
        }

        private void xxx_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Modal dialog for cutting contracts; the item is set visible for sub-departments other
        /// than the admin one.
        /// </summary>
        private void menuCut_contract_Click(object sender, EventArgs e)
        {
            finance_project.frmCut_contract_pledge aa = new frmCut_contract_pledge(UserLogin);
            aa.ShowDialog();
        }

        private void menuAddContract_Pledge_Click(object sender, EventArgs e)
        {
            frmAddContract_Pledge aa = new frmAddContract_Pledge(UserLogin);
            aa.ShowDialog();
        }

        /// <summary>
        /// The lease-guarantee dialog is the only one here built with no identity argument.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmAddLease_Place aa = new frmAddLease_Place();
            aa.ShowDialog();
        }

    }
}
