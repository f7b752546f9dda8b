using System;
using System.Drawing;
using System.Windows.Forms;

namespace finance_project {
	partial class frmMain {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ขอมลพนฐาานToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuParties = new System.Windows.Forms.ToolStripMenuItem();
            this.menuApproveParties = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditeParties = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSubParties = new System.Windows.Forms.ToolStripMenuItem();
            this.menuApproveSupParties = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSubGPSC = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGrantUser = new System.Windows.Forms.ToolStripMenuItem();
            this.menuChangePass = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddTelephone = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportTelephone = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddResearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportAddOwnResearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuApprove_AddOwn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditAddOwnResearch = new System.Windows.Forms.ToolStripMenuItem();
            this.munuReport_detail_po_res = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddResearch_old = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCut_contract = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddContract_Pledge = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBorrow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBorrowMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintBorrow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBorrowResult = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPoStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.สรปรายงานToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xxx = new System.Windows.Forms.ToolStripMenuItem();
            this.menuResult1 = new System.Windows.Forms.ToolStripMenuItem();
            this.reportByProject1 = new System.Windows.Forms.ToolStripMenuItem();
            this.reportByProject2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportPaidDept = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportPiadFinance = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPayProject = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRptBuy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuManagePo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPo2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPoMainA = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCompen2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJorneyCrown2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditPoReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAgreePrice = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportPD1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAgreePriceDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportAgreePriceDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPoDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportPD2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDurableDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportPD3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintPo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSetPoeGP = new System.Windows.Forms.ToolStripMenuItem();
            this.ชดเบกสาธารณปโภคToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPublicUtility = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintPublicUtility = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPublicUtilityDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportPublicUtilityDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintPayPhone = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTextPo2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTextPo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTextPoDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportTextPo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportPDT2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportDocTextPo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMagazine1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMagazine = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintMagazine = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMagazineDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportMagazineDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMagazineDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSupportNormeto = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSupportNormetoDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportSupportNormeto = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportSupportNormetoDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintPoPage2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJourney = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPoJourney = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintPoJourney = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBackPoJourney = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGovernment = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDetailJourney = new System.Windows.Forms.ToolStripMenuItem();
            this.menuJourney_Doc = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBill_journey = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCompensation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCompensationPo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCompenPo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDetailCompen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDetailCompensation = new System.Windows.Forms.ToolStripMenuItem();
            this.meneDetailCompenDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintTime = new System.Windows.Forms.ToolStripMenuItem();
            this.munuOther = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPo_main = new System.Windows.Forms.ToolStripMenuItem();
            this.menuKason = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPo_detail_old = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_pay_other = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInstant = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInstantPo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInstanDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.ตดยอดหนวยงานคณะToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCutPo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditCutPo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPlanPurchase1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPlanPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroupDurable = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCheckDurableDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.บนทกขอมลครภณฑToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDurableDetail2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMovementDurable = new System.Windows.Forms.ToolStripMenuItem();
            this.ชวยเหลอHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInfromProblem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDownloadSetUp2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMessageFromAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.menuListProject = new System.Windows.Forms.ToolStripButton();
            this.menuPo = new System.Windows.Forms.ToolStripButton();
            this.menuDetailAgreePrice = new System.Windows.Forms.ToolStripButton();
            this.menuPD1 = new System.Windows.Forms.ToolStripButton();
            this.menuCompen1 = new System.Windows.Forms.ToolStripButton();
            this.menuCutDept = new System.Windows.Forms.ToolStripButton();
            this.menuPrintPoPage = new System.Windows.Forms.ToolStripButton();
            this.menuCheckBorrow = new System.Windows.Forms.ToolStripLabel();
            this.menuJorneyCrown1 = new System.Windows.Forms.ToolStripButton();
            this.menuTextPo22 = new System.Windows.Forms.ToolStripButton();
            this.menuDownloadSetup = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tools1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.LightGray;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ขอมลพนฐาานToolStripMenuItem,
            this.menuBorrow,
            this.menuPoStatus,
            this.สรปรายงานToolStripMenuItem,
            this.menuManagePo,
            this.ตดยอดหนวยงานคณะToolStripMenuItem,
            this.menuPlanPurchase1,
            this.บนทกขอมลครภณฑToolStripMenuItem,
            this.ชวยเหลอHelpToolStripMenuItem,
            this.menuExit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1133, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ขอมลพนฐาานToolStripMenuItem
            // 
            this.ขอมลพนฐาานToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuParties,
            this.menuApproveParties,
            this.menuEditeParties,
            this.menuSubParties,
            this.menuApproveSupParties,
            this.menuSubGPSC,
            this.menuGrantUser,
            this.menuChangePass,
            this.menuTel,
            this.menuAddTelephone,
            this.menuReportTelephone,
            this.menuAddResearch,
            this.menuReportAddOwnResearch,
            this.menuApprove_AddOwn,
            this.menuEditAddOwnResearch,
            this.munuReport_detail_po_res,
            this.menuAddResearch_old,
            this.menuCut_contract,
            this.menuAddContract_Pledge,
            this.toolStripMenuItem1});
            this.ขอมลพนฐาานToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ขอมลพนฐาานToolStripMenuItem.Image")));
            this.ขอมลพนฐาานToolStripMenuItem.Name = "ขอมลพนฐาานToolStripMenuItem";
            this.ขอมลพนฐาานToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
            this.ขอมลพนฐาานToolStripMenuItem.Text = "ข้อมูลพื้นฐาน";
            // 
            // menuParties
            // 
            this.menuParties.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuParties.Image = ((System.Drawing.Image)(resources.GetObject("menuParties.Image")));
            this.menuParties.Name = "menuParties";
            this.menuParties.Size = new System.Drawing.Size(277, 22);
            this.menuParties.Text = "ข้อมูลหลักผู้ขาย";
            this.menuParties.Click += new System.EventHandler(this.menuParties_Click);
            // 
            // menuApproveParties
            // 
            this.menuApproveParties.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuApproveParties.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuApproveParties.Name = "menuApproveParties";
            this.menuApproveParties.Size = new System.Drawing.Size(277, 22);
            this.menuApproveParties.Text = "จัดการอนุมัติข้อมูลหลักผู้ขาย";
            this.menuApproveParties.Visible = false;
            this.menuApproveParties.Click += new System.EventHandler(this.menuApproveParties_Click);
            // 
            // menuEditeParties
            // 
            this.menuEditeParties.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuEditeParties.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuEditeParties.Name = "menuEditeParties";
            this.menuEditeParties.Size = new System.Drawing.Size(277, 22);
            this.menuEditeParties.Text = "แก้ไขข้อมูลหลักผู้ขาย";
            this.menuEditeParties.Visible = false;
            this.menuEditeParties.Click += new System.EventHandler(this.menuEditeParties_Click);
            // 
            // menuSubParties
            // 
            this.menuSubParties.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuSubParties.Image = ((System.Drawing.Image)(resources.GetObject("menuSubParties.Image")));
            this.menuSubParties.Name = "menuSubParties";
            this.menuSubParties.Size = new System.Drawing.Size(277, 22);
            this.menuSubParties.Text = "ข้อมูลผู้รับเงินย่อย";
            this.menuSubParties.Click += new System.EventHandler(this.menuSubParties_Click);
            // 
            // menuApproveSupParties
            // 
            this.menuApproveSupParties.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuApproveSupParties.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuApproveSupParties.Name = "menuApproveSupParties";
            this.menuApproveSupParties.Size = new System.Drawing.Size(277, 22);
            this.menuApproveSupParties.Text = "จัดการอนุมัติข้อมูลผู้รับเงินย่อย";
            this.menuApproveSupParties.Visible = false;
            this.menuApproveSupParties.Click += new System.EventHandler(this.menuApproveSupParties_Click);
            // 
            // menuSubGPSC
            // 
            this.menuSubGPSC.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuSubGPSC.Image = ((System.Drawing.Image)(resources.GetObject("menuSubGPSC.Image")));
            this.menuSubGPSC.Name = "menuSubGPSC";
            this.menuSubGPSC.Size = new System.Drawing.Size(277, 22);
            this.menuSubGPSC.Text = "ข้อมูลครุภัณฑ์ย่อย";
            this.menuSubGPSC.Click += new System.EventHandler(this.menuSubGPSC_Click);
            // 
            // menuGrantUser
            // 
            this.menuGrantUser.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuGrantUser.Image = ((System.Drawing.Image)(resources.GetObject("menuGrantUser.Image")));
            this.menuGrantUser.Name = "menuGrantUser";
            this.menuGrantUser.Size = new System.Drawing.Size(277, 22);
            this.menuGrantUser.Text = "กำหนดสิทธิการใช้งานระบบ";
            this.menuGrantUser.Visible = false;
            this.menuGrantUser.Click += new System.EventHandler(this.menuGrantUser_Click);
            // 
            // menuChangePass
            // 
            this.menuChangePass.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuChangePass.Image = ((System.Drawing.Image)(resources.GetObject("menuChangePass.Image")));
            this.menuChangePass.Name = "menuChangePass";
            this.menuChangePass.Size = new System.Drawing.Size(277, 22);
            this.menuChangePass.Text = "เปลี่ยนรหัสผ่าน";
            this.menuChangePass.Click += new System.EventHandler(this.menuChangePass_Click);
            // 
            // menuTel
            // 
            this.menuTel.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuTel.Image = ((System.Drawing.Image)(resources.GetObject("menuTel.Image")));
            this.menuTel.Name = "menuTel";
            this.menuTel.Size = new System.Drawing.Size(277, 22);
            this.menuTel.Text = "จัดการเบอร์โทรศัพท์";
            this.menuTel.Click += new System.EventHandler(this.menuTel_Click);
            // 
            // menuAddTelephone
            // 
            this.menuAddTelephone.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuAddTelephone.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuAddTelephone.Name = "menuAddTelephone";
            this.menuAddTelephone.Size = new System.Drawing.Size(277, 22);
            this.menuAddTelephone.Text = "จัดการข้อมูลเบอร์โทรศัพท์";
            this.menuAddTelephone.Visible = false;
            this.menuAddTelephone.Click += new System.EventHandler(this.menuAddTelephone_Click);
            // 
            // menuReportTelephone
            // 
            this.menuReportTelephone.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuReportTelephone.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuReportTelephone.Name = "menuReportTelephone";
            this.menuReportTelephone.Size = new System.Drawing.Size(277, 22);
            this.menuReportTelephone.Text = "รายงานข้อมูลเบอร์โทรศัพท์";
            this.menuReportTelephone.Visible = false;
            this.menuReportTelephone.Click += new System.EventHandler(this.menuReportTelephone_Click);
            // 
            // menuAddResearch
            // 
            this.menuAddResearch.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuAddResearch.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuAddResearch.Name = "menuAddResearch";
            this.menuAddResearch.Size = new System.Drawing.Size(277, 22);
            this.menuAddResearch.Text = "จัดการข้อมูลโครงการวิจัย";
            this.menuAddResearch.Click += new System.EventHandler(this.menuAddResearch_Click);
            // 
            // menuReportAddOwnResearch
            // 
            this.menuReportAddOwnResearch.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuReportAddOwnResearch.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuReportAddOwnResearch.Name = "menuReportAddOwnResearch";
            this.menuReportAddOwnResearch.Size = new System.Drawing.Size(277, 22);
            this.menuReportAddOwnResearch.Text = "รายงานข้อมูลพื้นฐานการจัดสรรทุนวิจัย";
            this.menuReportAddOwnResearch.Click += new System.EventHandler(this.menuReportAddOwnResearch_Click);
            // 
            // menuApprove_AddOwn
            // 
            this.menuApprove_AddOwn.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuApprove_AddOwn.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuApprove_AddOwn.Name = "menuApprove_AddOwn";
            this.menuApprove_AddOwn.Size = new System.Drawing.Size(277, 22);
            this.menuApprove_AddOwn.Text = "จัดการอนุมัติข้อมูลพื้นฐานการจัดสรรทุนวิจัย";
            this.menuApprove_AddOwn.Visible = false;
            this.menuApprove_AddOwn.Click += new System.EventHandler(this.menuApprove_AddOwn_Click);
            // 
            // menuEditAddOwnResearch
            // 
            this.menuEditAddOwnResearch.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuEditAddOwnResearch.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuEditAddOwnResearch.Name = "menuEditAddOwnResearch";
            this.menuEditAddOwnResearch.Size = new System.Drawing.Size(277, 22);
            this.menuEditAddOwnResearch.Text = "จัดการข้อมูลโครงการวิจัย(แก้ไข,ลบ)";
            this.menuEditAddOwnResearch.Visible = false;
            this.menuEditAddOwnResearch.Click += new System.EventHandler(this.menuEditAddOwnResearch_Click);
            // 
            // munuReport_detail_po_res
            // 
            this.munuReport_detail_po_res.BackColor = System.Drawing.Color.PapayaWhip;
            this.munuReport_detail_po_res.Image = global::finance_project.Properties.Resources.emoticon;
            this.munuReport_detail_po_res.Name = "munuReport_detail_po_res";
            this.munuReport_detail_po_res.Size = new System.Drawing.Size(277, 22);
            this.munuReport_detail_po_res.Text = "รายงานการเบิกจ่ายทุนสนับสนุนการวิจัย";
            this.munuReport_detail_po_res.Click += new System.EventHandler(this.munuReport_detail_po_res_Click);
            // 
            // menuAddResearch_old
            // 
            this.menuAddResearch_old.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuAddResearch_old.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuAddResearch_old.Name = "menuAddResearch_old";
            this.menuAddResearch_old.Size = new System.Drawing.Size(277, 22);
            this.menuAddResearch_old.Text = "จัดการข้อมูลโครงการวิจัย(ปีเก่า)";
            this.menuAddResearch_old.Click += new System.EventHandler(this.menuAddResearch_old_Click);
            // 
            // menuCut_contract
            // 
            this.menuCut_contract.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuCut_contract.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuCut_contract.Name = "menuCut_contract";
            this.menuCut_contract.Size = new System.Drawing.Size(277, 22);
            this.menuCut_contract.Text = "จัดการตัดสัญญาที่หมดภาระผูกพัน";
            this.menuCut_contract.Click += new System.EventHandler(this.menuCut_contract_Click);
            // 
            // menuAddContract_Pledge
            // 
            this.menuAddContract_Pledge.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuAddContract_Pledge.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuAddContract_Pledge.Name = "menuAddContract_Pledge";
            this.menuAddContract_Pledge.Size = new System.Drawing.Size(277, 22);
            this.menuAddContract_Pledge.Text = "ข้อมุลหลักประกันสัญญาซื้อขาย";
            this.menuAddContract_Pledge.Click += new System.EventHandler(this.menuAddContract_Pledge_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = System.Drawing.Color.PapayaWhip;
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripMenuItem1.Image = global::finance_project.Properties.Resources.emoticon;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(277, 22);
            this.toolStripMenuItem1.Text = "ข้อมูลหลักประกันสัญญาเช่า";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // menuBorrow
            // 
            this.menuBorrow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBorrowMoney,
            this.menuPrintBorrow,
            this.menuBorrowResult});
            this.menuBorrow.Image = ((System.Drawing.Image)(resources.GetObject("menuBorrow.Image")));
            this.menuBorrow.Name = "menuBorrow";
            this.menuBorrow.Size = new System.Drawing.Size(116, 20);
            this.menuBorrow.Text = "ยืมเงินทดรองจ่าย";
            this.menuBorrow.Visible = false;
            // 
            // menuBorrowMoney
            // 
            this.menuBorrowMoney.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuBorrowMoney.Image = ((System.Drawing.Image)(resources.GetObject("menuBorrowMoney.Image")));
            this.menuBorrowMoney.Name = "menuBorrowMoney";
            this.menuBorrowMoney.Size = new System.Drawing.Size(190, 22);
            this.menuBorrowMoney.Text = "บันทึกสัญญายืมเงิน";
            this.menuBorrowMoney.Click += new System.EventHandler(this.menuBorrowMoney_Click);
            // 
            // menuPrintBorrow
            // 
            this.menuPrintBorrow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPrintBorrow.Image = ((System.Drawing.Image)(resources.GetObject("menuPrintBorrow.Image")));
            this.menuPrintBorrow.Name = "menuPrintBorrow";
            this.menuPrintBorrow.Size = new System.Drawing.Size(190, 22);
            this.menuPrintBorrow.Text = "พิมพ์สัญญายืมเงิน";
            this.menuPrintBorrow.Click += new System.EventHandler(this.menuPrintBorrow_Click);
            // 
            // menuBorrowResult
            // 
            this.menuBorrowResult.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuBorrowResult.Image = ((System.Drawing.Image)(resources.GetObject("menuBorrowResult.Image")));
            this.menuBorrowResult.Name = "menuBorrowResult";
            this.menuBorrowResult.Size = new System.Drawing.Size(190, 22);
            this.menuBorrowResult.Text = "ตรวจสอบเงินยืมค้างชำระ";
            // 
            // menuPoStatus
            // 
            this.menuPoStatus.Image = ((System.Drawing.Image)(resources.GetObject("menuPoStatus.Image")));
            this.menuPoStatus.Name = "menuPoStatus";
            this.menuPoStatus.Size = new System.Drawing.Size(101, 20);
            this.menuPoStatus.Text = "ติดตามชุดเบิก";
            this.menuPoStatus.Click += new System.EventHandler(this.menuPoStatus_Click);
            // 
            // สรปรายงานToolStripMenuItem
            // 
            this.สรปรายงานToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xxx,
            this.menuReportPaidDept,
            this.menuReportPiadFinance,
            this.menuPayProject,
            this.menuRptBuy});
            this.สรปรายงานToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("สรปรายงานToolStripMenuItem.Image")));
            this.สรปรายงานToolStripMenuItem.Name = "สรปรายงานToolStripMenuItem";
            this.สรปรายงานToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.สรปรายงานToolStripMenuItem.Text = "รายงาน";
            // 
            // xxx
            // 
            this.xxx.BackColor = System.Drawing.Color.AntiqueWhite;
            this.xxx.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuResult1,
            this.reportByProject1,
            this.reportByProject2});
            this.xxx.Image = ((System.Drawing.Image)(resources.GetObject("xxx.Image")));
            this.xxx.Name = "xxx";
            this.xxx.Size = new System.Drawing.Size(253, 22);
            this.xxx.Text = "สรุปยอดการใช้จ่ายงบประมาณ";
            this.xxx.Click += new System.EventHandler(this.xxx_Click);
            // 
            // menuResult1
            // 
            this.menuResult1.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuResult1.Image = ((System.Drawing.Image)(resources.GetObject("menuResult1.Image")));
            this.menuResult1.Name = "menuResult1";
            this.menuResult1.Size = new System.Drawing.Size(284, 22);
            this.menuResult1.Text = "สรุปยอดการใช้จ่ายงบประมาณ";
            this.menuResult1.Visible = false;
            this.menuResult1.Click += new System.EventHandler(this.menuResult1_Click);
            // 
            // reportByProject1
            // 
            this.reportByProject1.BackColor = System.Drawing.Color.AntiqueWhite;
            this.reportByProject1.Image = ((System.Drawing.Image)(resources.GetObject("reportByProject1.Image")));
            this.reportByProject1.Name = "reportByProject1";
            this.reportByProject1.Size = new System.Drawing.Size(284, 22);
            this.reportByProject1.Text = "ภาพรวมการเบิกจ่ายรายโครงการ (หน่วยงาน)";
            this.reportByProject1.Click += new System.EventHandler(this.reportByProject1_Click);
            // 
            // reportByProject2
            // 
            this.reportByProject2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.reportByProject2.Image = global::finance_project.Properties.Resources.emoticon;
            this.reportByProject2.Name = "reportByProject2";
            this.reportByProject2.Size = new System.Drawing.Size(284, 22);
            this.reportByProject2.Text = "ภาพรวมการเบิกจ่ายรายโครงการ (งานคลัง)";
            this.reportByProject2.Click += new System.EventHandler(this.reportByProject2_Click);
            // 
            // menuReportPaidDept
            // 
            this.menuReportPaidDept.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportPaidDept.Image = ((System.Drawing.Image)(resources.GetObject("menuReportPaidDept.Image")));
            this.menuReportPaidDept.Name = "menuReportPaidDept";
            this.menuReportPaidDept.Size = new System.Drawing.Size(253, 22);
            this.menuReportPaidDept.Text = "สรุปรายละเอียดการใช้จ่าย (หน่วยงาน)";
            this.menuReportPaidDept.Click += new System.EventHandler(this.menuReportPaidDept_Click);
            // 
            // menuReportPiadFinance
            // 
            this.menuReportPiadFinance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportPiadFinance.Image = ((System.Drawing.Image)(resources.GetObject("menuReportPiadFinance.Image")));
            this.menuReportPiadFinance.Name = "menuReportPiadFinance";
            this.menuReportPiadFinance.Size = new System.Drawing.Size(253, 22);
            this.menuReportPiadFinance.Text = "สรุปรายละเอียดการใช้จ่าย (งานคลัง)";
            this.menuReportPiadFinance.Click += new System.EventHandler(this.menuReportPiadFinance_Click);
            // 
            // menuPayProject
            // 
            this.menuPayProject.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPayProject.Image = ((System.Drawing.Image)(resources.GetObject("menuPayProject.Image")));
            this.menuPayProject.Name = "menuPayProject";
            this.menuPayProject.Size = new System.Drawing.Size(253, 22);
            this.menuPayProject.Text = "สรุปการใช้จ่ายเฉพาะโครงการ";
            this.menuPayProject.Click += new System.EventHandler(this.menuPayProject_Click);
            // 
            // menuRptBuy
            // 
            this.menuRptBuy.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuRptBuy.Image = ((System.Drawing.Image)(resources.GetObject("menuRptBuy.Image")));
            this.menuRptBuy.Name = "menuRptBuy";
            this.menuRptBuy.Size = new System.Drawing.Size(253, 22);
            this.menuRptBuy.Text = "รายงานการซื้อวัสดุ";
            this.menuRptBuy.Click += new System.EventHandler(this.menuRptBuy_Click);
            // 
            // menuManagePo
            // 
            this.menuManagePo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPo2,
            this.menuPoMainA,
            this.menuCompen2,
            this.menuJorneyCrown2,
            this.menuEditPoReturn,
            this.ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem,
            this.ชดเบกสาธารณปโภคToolStripMenuItem,
            this.menuTextPo2,
            this.menuMagazine1,
            this.ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem,
            this.menuPrintPoPage2,
            this.menuJourney,
            this.menuCompensation,
            this.munuOther,
            this.menuInstant});
            this.menuManagePo.Image = ((System.Drawing.Image)(resources.GetObject("menuManagePo.Image")));
            this.menuManagePo.Name = "menuManagePo";
            this.menuManagePo.Size = new System.Drawing.Size(99, 20);
            this.menuManagePo.Text = "จัดการชุดเบิก";
            // 
            // menuPo2
            // 
            this.menuPo2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPo2.Image = ((System.Drawing.Image)(resources.GetObject("menuPo2.Image")));
            this.menuPo2.Name = "menuPo2";
            this.menuPo2.Size = new System.Drawing.Size(345, 22);
            this.menuPo2.Text = "จัดการข้อมูลชุดเบิก";
            this.menuPo2.Click += new System.EventHandler(this.menuPo2_Click);
            // 
            // menuPoMainA
            // 
            this.menuPoMainA.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPoMainA.Image = ((System.Drawing.Image)(resources.GetObject("menuPoMainA.Image")));
            this.menuPoMainA.Name = "menuPoMainA";
            this.menuPoMainA.Size = new System.Drawing.Size(345, 22);
            this.menuPoMainA.Text = "จัดการข้อมูลชุดเบิก งบแผ่นดิน";
            this.menuPoMainA.Visible = false;
            this.menuPoMainA.Click += new System.EventHandler(this.menuPoMainA_Click);
            // 
            // menuCompen2
            // 
            this.menuCompen2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuCompen2.Image = ((System.Drawing.Image)(resources.GetObject("menuCompen2.Image")));
            this.menuCompen2.Name = "menuCompen2";
            this.menuCompen2.Size = new System.Drawing.Size(345, 22);
            this.menuCompen2.Text = "ค่าตอบแทน";
            this.menuCompen2.Visible = false;
            this.menuCompen2.Click += new System.EventHandler(this.menuCompen2_Click);
            // 
            // menuJorneyCrown2
            // 
            this.menuJorneyCrown2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuJorneyCrown2.Image = ((System.Drawing.Image)(resources.GetObject("menuJorneyCrown2.Image")));
            this.menuJorneyCrown2.Name = "menuJorneyCrown2";
            this.menuJorneyCrown2.Size = new System.Drawing.Size(345, 22);
            this.menuJorneyCrown2.Text = "เดินทางไปราชการ";
            this.menuJorneyCrown2.Visible = false;
            this.menuJorneyCrown2.Click += new System.EventHandler(this.menuJorneyCrown2_Click);
            // 
            // menuEditPoReturn
            // 
            this.menuEditPoReturn.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuEditPoReturn.Image = ((System.Drawing.Image)(resources.GetObject("menuEditPoReturn.Image")));
            this.menuEditPoReturn.Name = "menuEditPoReturn";
            this.menuEditPoReturn.Size = new System.Drawing.Size(345, 22);
            this.menuEditPoReturn.Text = "แก้ไขชุดเบิกที่ถูกตีกลับ";
            this.menuEditPoReturn.Click += new System.EventHandler(this.menuEditPoReturn_Click);
            // 
            // ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem
            // 
            this.ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAgreePrice,
            this.menuReportPD1,
            this.menuAgreePriceDetail,
            this.menuReportAgreePriceDetail,
            this.menuPoDetail,
            this.menuReportPD2,
            this.menuDurableDetail,
            this.menuReportPD3,
            this.menuPrintPo,
            this.menuSetPoeGP});
            this.ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem.Image")));
            this.ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem.Name = "ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem";
            this.ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem.Size = new System.Drawing.Size(345, 22);
            this.ชดเบกจดซอจดจางโดยวธตกลงราคาToolStripMenuItem.Text = "ชุดเบิกจัดซื้อจัดจ้าง";
            // 
            // menuAgreePrice
            // 
            this.menuAgreePrice.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuAgreePrice.Image = ((System.Drawing.Image)(resources.GetObject("menuAgreePrice.Image")));
            this.menuAgreePrice.Name = "menuAgreePrice";
            this.menuAgreePrice.Size = new System.Drawing.Size(294, 22);
            this.menuAgreePrice.Text = "จัดทำชุดเบิกจัดซื้อจัดจ้าง";
            this.menuAgreePrice.Click += new System.EventHandler(this.menuAgreePrice_Click);
            // 
            // menuReportPD1
            // 
            this.menuReportPD1.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportPD1.Image = ((System.Drawing.Image)(resources.GetObject("menuReportPD1.Image")));
            this.menuReportPD1.Name = "menuReportPD1";
            this.menuReportPD1.Size = new System.Drawing.Size(294, 22);
            this.menuReportPD1.Text = "พิมพ์หนังสือรายงานขอซื้อ/จ้าง (พ.ด.1)";
            this.menuReportPD1.Click += new System.EventHandler(this.menuReportPD1_Click);
            // 
            // menuAgreePriceDetail
            // 
            this.menuAgreePriceDetail.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuAgreePriceDetail.Image = ((System.Drawing.Image)(resources.GetObject("menuAgreePriceDetail.Image")));
            this.menuAgreePriceDetail.Name = "menuAgreePriceDetail";
            this.menuAgreePriceDetail.Size = new System.Drawing.Size(294, 22);
            this.menuAgreePriceDetail.Text = "จัดทำรายละเอียดที่จัดซื้อ/จัดจ้าง";
            this.menuAgreePriceDetail.Click += new System.EventHandler(this.menuAgreePriceDetail_Click);
            // 
            // menuReportAgreePriceDetail
            // 
            this.menuReportAgreePriceDetail.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportAgreePriceDetail.Image = ((System.Drawing.Image)(resources.GetObject("menuReportAgreePriceDetail.Image")));
            this.menuReportAgreePriceDetail.Name = "menuReportAgreePriceDetail";
            this.menuReportAgreePriceDetail.Size = new System.Drawing.Size(294, 22);
            this.menuReportAgreePriceDetail.Text = "พิมพ์รายละเอียดที่ขออนุมัติจัดซื้อ/จัดจ้าง";
            this.menuReportAgreePriceDetail.Click += new System.EventHandler(this.menuReportAgreePriceDetail_Click);
            // 
            // menuPoDetail
            // 
            this.menuPoDetail.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPoDetail.Image = ((System.Drawing.Image)(resources.GetObject("menuPoDetail.Image")));
            this.menuPoDetail.Name = "menuPoDetail";
            this.menuPoDetail.Size = new System.Drawing.Size(294, 22);
            this.menuPoDetail.Text = "จัดทำข้อมูลใบสั่งซื้อ/สั่งจ้าง";
            this.menuPoDetail.Click += new System.EventHandler(this.menuPoDetail_Click);
            // 
            // menuReportPD2
            // 
            this.menuReportPD2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportPD2.Image = ((System.Drawing.Image)(resources.GetObject("menuReportPD2.Image")));
            this.menuReportPD2.Name = "menuReportPD2";
            this.menuReportPD2.Size = new System.Drawing.Size(294, 22);
            this.menuReportPD2.Text = "พิมพ์ใบสั่งซื้อ/สั่งจ้าง (พ.ด.2)";
            this.menuReportPD2.Click += new System.EventHandler(this.menuReportPD2_Click);
            // 
            // menuDurableDetail
            // 
            this.menuDurableDetail.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuDurableDetail.Image = ((System.Drawing.Image)(resources.GetObject("menuDurableDetail.Image")));
            this.menuDurableDetail.Name = "menuDurableDetail";
            this.menuDurableDetail.Size = new System.Drawing.Size(294, 22);
            this.menuDurableDetail.Text = "จัดการรายละเอียดครุภัณฑ์";
            this.menuDurableDetail.Visible = false;
            this.menuDurableDetail.Click += new System.EventHandler(this.menuDurableDetail_Click);
            // 
            // menuReportPD3
            // 
            this.menuReportPD3.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportPD3.Image = ((System.Drawing.Image)(resources.GetObject("menuReportPD3.Image")));
            this.menuReportPD3.Name = "menuReportPD3";
            this.menuReportPD3.Size = new System.Drawing.Size(294, 22);
            this.menuReportPD3.Text = "พิมพ์ใบตรวจรับและใบเบิกวัสดุ (พ.ด.3)";
            this.menuReportPD3.Click += new System.EventHandler(this.menuReportPD3_Click);
            // 
            // menuPrintPo
            // 
            this.menuPrintPo.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPrintPo.Image = ((System.Drawing.Image)(resources.GetObject("menuPrintPo.Image")));
            this.menuPrintPo.Name = "menuPrintPo";
            this.menuPrintPo.Size = new System.Drawing.Size(294, 22);
            this.menuPrintPo.Text = "พิมพ์ใบเบิกจ่าย";
            this.menuPrintPo.Click += new System.EventHandler(this.menuPrintPo_Click);
            // 
            // menuSetPoeGP
            // 
            this.menuSetPoeGP.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuSetPoeGP.ForeColor = System.Drawing.Color.Black;
            this.menuSetPoeGP.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuSetPoeGP.Name = "menuSetPoeGP";
            this.menuSetPoeGP.Size = new System.Drawing.Size(294, 22);
            this.menuSetPoeGP.Text = "พิมพ์ใบเบิกจ่ายของงบประมาณที่เข้าระบบ e-GP";
            this.menuSetPoeGP.Click += new System.EventHandler(this.menuSetPoeGP_Click);
            // 
            // ชดเบกสาธารณปโภคToolStripMenuItem
            // 
            this.ชดเบกสาธารณปโภคToolStripMenuItem.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ชดเบกสาธารณปโภคToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPublicUtility,
            this.menuPrintPublicUtility,
            this.menuReportDoc,
            this.menuPublicUtilityDetail,
            this.menuReportPublicUtilityDetail,
            this.menuPrintPayPhone});
            this.ชดเบกสาธารณปโภคToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ชดเบกสาธารณปโภคToolStripMenuItem.Image")));
            this.ชดเบกสาธารณปโภคToolStripMenuItem.Name = "ชดเบกสาธารณปโภคToolStripMenuItem";
            this.ชดเบกสาธารณปโภคToolStripMenuItem.Size = new System.Drawing.Size(345, 22);
            this.ชดเบกสาธารณปโภคToolStripMenuItem.Text = "ชุดเบิกค่าสาธารณูปโภค";
            // 
            // menuPublicUtility
            // 
            this.menuPublicUtility.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPublicUtility.Image = ((System.Drawing.Image)(resources.GetObject("menuPublicUtility.Image")));
            this.menuPublicUtility.Name = "menuPublicUtility";
            this.menuPublicUtility.Size = new System.Drawing.Size(259, 22);
            this.menuPublicUtility.Text = "จัดทำชุดเบิกค่าสาธารณูปโภค";
            this.menuPublicUtility.Click += new System.EventHandler(this.menuPublicUtility_Click);
            // 
            // menuPrintPublicUtility
            // 
            this.menuPrintPublicUtility.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPrintPublicUtility.Image = ((System.Drawing.Image)(resources.GetObject("menuPrintPublicUtility.Image")));
            this.menuPrintPublicUtility.Name = "menuPrintPublicUtility";
            this.menuPrintPublicUtility.Size = new System.Drawing.Size(259, 22);
            this.menuPrintPublicUtility.Text = "พิมพ์บันทึกข้อความค่าสาธารณูปโภค";
            this.menuPrintPublicUtility.Click += new System.EventHandler(this.menuPrintPublicUtility_Click);
            // 
            // menuReportDoc
            // 
            this.menuReportDoc.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportDoc.Image = ((System.Drawing.Image)(resources.GetObject("menuReportDoc.Image")));
            this.menuReportDoc.Name = "menuReportDoc";
            this.menuReportDoc.Size = new System.Drawing.Size(259, 22);
            this.menuReportDoc.Text = "พิมพ์ใบปิดใบสำคัญ";
            this.menuReportDoc.Click += new System.EventHandler(this.menuReportDoc_Click);
            // 
            // menuPublicUtilityDetail
            // 
            this.menuPublicUtilityDetail.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPublicUtilityDetail.Image = ((System.Drawing.Image)(resources.GetObject("menuPublicUtilityDetail.Image")));
            this.menuPublicUtilityDetail.Name = "menuPublicUtilityDetail";
            this.menuPublicUtilityDetail.Size = new System.Drawing.Size(259, 22);
            this.menuPublicUtilityDetail.Text = "จัดการรายละเอียดค่าสาธารณูปโภค";
            this.menuPublicUtilityDetail.Click += new System.EventHandler(this.menuPublicUtilityDetail_Click);
            // 
            // menuReportPublicUtilityDetail
            // 
            this.menuReportPublicUtilityDetail.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportPublicUtilityDetail.Image = ((System.Drawing.Image)(resources.GetObject("menuReportPublicUtilityDetail.Image")));
            this.menuReportPublicUtilityDetail.Name = "menuReportPublicUtilityDetail";
            this.menuReportPublicUtilityDetail.Size = new System.Drawing.Size(259, 22);
            this.menuReportPublicUtilityDetail.Text = "พิมพ์รายละเอียดแนบค่าสาธารณูปโภค";
            this.menuReportPublicUtilityDetail.Click += new System.EventHandler(this.menuReportPublicUtilityDetail_Click);
            // 
            // menuPrintPayPhone
            // 
            this.menuPrintPayPhone.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuPrintPayPhone.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuPrintPayPhone.Name = "menuPrintPayPhone";
            this.menuPrintPayPhone.Size = new System.Drawing.Size(259, 22);
            this.menuPrintPayPhone.Text = "พิมพ์รายละเอียดการเบิกจ่ายค่าโทรศัพท์";
            this.menuPrintPayPhone.Click += new System.EventHandler(this.menuPrintPayPhone_Click);
            // 
            // menuTextPo2
            // 
            this.menuTextPo2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuTextPo2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTextPo,
            this.menuTextPoDetail,
            this.menuReportTextPo,
            this.menuReportPDT2,
            this.menuReportDocTextPo});
            this.menuTextPo2.Image = ((System.Drawing.Image)(resources.GetObject("menuTextPo2.Image")));
            this.menuTextPo2.Name = "menuTextPo2";
            this.menuTextPo2.Size = new System.Drawing.Size(345, 22);
            this.menuTextPo2.Text = "ชุดเบิกค่าใช้จ่ายฝึกอบรม";
            // 
            // menuTextPo
            // 
            this.menuTextPo.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuTextPo.Image = ((System.Drawing.Image)(resources.GetObject("menuTextPo.Image")));
            this.menuTextPo.Name = "menuTextPo";
            this.menuTextPo.Size = new System.Drawing.Size(265, 22);
            this.menuTextPo.Text = "จัดทำชุดเบิกค่าใช้จ่ายฝึกอบรม";
            this.menuTextPo.Click += new System.EventHandler(this.menuTextPo_Click);
            // 
            // menuTextPoDetail
            // 
            this.menuTextPoDetail.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuTextPoDetail.Image = ((System.Drawing.Image)(resources.GetObject("menuTextPoDetail.Image")));
            this.menuTextPoDetail.Name = "menuTextPoDetail";
            this.menuTextPoDetail.Size = new System.Drawing.Size(265, 22);
            this.menuTextPoDetail.Text = "กรอกรายละเอียดค่าใช้จ่ายฝึกอบรม";
            this.menuTextPoDetail.Click += new System.EventHandler(this.menuTextPoDetail_Click);
            // 
            // menuReportTextPo
            // 
            this.menuReportTextPo.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportTextPo.Image = ((System.Drawing.Image)(resources.GetObject("menuReportTextPo.Image")));
            this.menuReportTextPo.Name = "menuReportTextPo";
            this.menuReportTextPo.Size = new System.Drawing.Size(265, 22);
            this.menuReportTextPo.Text = "พิมพ์แบบบันทึกค่าใช้จ่ายระหว่างฝึกอบรม";
            this.menuReportTextPo.Click += new System.EventHandler(this.menuReportTextPo_Click);
            // 
            // menuReportPDT2
            // 
            this.menuReportPDT2.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuReportPDT2.Enabled = false;
            this.menuReportPDT2.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuReportPDT2.Name = "menuReportPDT2";
            this.menuReportPDT2.Size = new System.Drawing.Size(265, 22);
            this.menuReportPDT2.Text = "พิมพ์ใบ พ.ด. 2 ";
            this.menuReportPDT2.Click += new System.EventHandler(this.menuReportPDT2_Click);
            // 
            // menuReportDocTextPo
            // 
            this.menuReportDocTextPo.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportDocTextPo.Image = ((System.Drawing.Image)(resources.GetObject("menuReportDocTextPo.Image")));
            this.menuReportDocTextPo.Name = "menuReportDocTextPo";
            this.menuReportDocTextPo.Size = new System.Drawing.Size(265, 22);
            this.menuReportDocTextPo.Text = "พิมพ์ใบปิดใบสำคัญ";
            this.menuReportDocTextPo.Click += new System.EventHandler(this.menuReportDocTextPo_Click);
            // 
            // menuMagazine1
            // 
            this.menuMagazine1.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuMagazine1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuMagazine,
            this.menuPrintMagazine,
            this.menuMagazineDetail,
            this.menuReportMagazineDetail,
            this.menuMagazineDoc});
            this.menuMagazine1.Image = ((System.Drawing.Image)(resources.GetObject("menuMagazine1.Image")));
            this.menuMagazine1.Name = "menuMagazine1";
            this.menuMagazine1.Size = new System.Drawing.Size(345, 22);
            this.menuMagazine1.Text = "ชุดเบิกค่าสมาชิกวารสาร";
            // 
            // menuMagazine
            // 
            this.menuMagazine.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuMagazine.Image = ((System.Drawing.Image)(resources.GetObject("menuMagazine.Image")));
            this.menuMagazine.Name = "menuMagazine";
            this.menuMagazine.Size = new System.Drawing.Size(242, 22);
            this.menuMagazine.Text = "จัดทำชุดเบิกค่าสมาชิกวารสาร";
            this.menuMagazine.Click += new System.EventHandler(this.menuMagazine_Click);
            // 
            // menuPrintMagazine
            // 
            this.menuPrintMagazine.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPrintMagazine.Image = ((System.Drawing.Image)(resources.GetObject("menuPrintMagazine.Image")));
            this.menuPrintMagazine.Name = "menuPrintMagazine";
            this.menuPrintMagazine.Size = new System.Drawing.Size(242, 22);
            this.menuPrintMagazine.Text = "พิมพ์บันทึกข้อความค่าสมาชิกวารสาร";
            this.menuPrintMagazine.Click += new System.EventHandler(this.menuPrintMagazine_Click);
            // 
            // menuMagazineDetail
            // 
            this.menuMagazineDetail.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuMagazineDetail.Image = ((System.Drawing.Image)(resources.GetObject("menuMagazineDetail.Image")));
            this.menuMagazineDetail.Name = "menuMagazineDetail";
            this.menuMagazineDetail.Size = new System.Drawing.Size(242, 22);
            this.menuMagazineDetail.Text = "กรอกรายละเอียดค่าสมาชิกวารสาร";
            this.menuMagazineDetail.Click += new System.EventHandler(this.menuMagazineDetail_Click);
            // 
            // menuReportMagazineDetail
            // 
            this.menuReportMagazineDetail.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportMagazineDetail.Image = ((System.Drawing.Image)(resources.GetObject("menuReportMagazineDetail.Image")));
            this.menuReportMagazineDetail.Name = "menuReportMagazineDetail";
            this.menuReportMagazineDetail.Size = new System.Drawing.Size(242, 22);
            this.menuReportMagazineDetail.Text = "พิมพ์รายละเอียดค่าสมาชิกวารสาร";
            this.menuReportMagazineDetail.Click += new System.EventHandler(this.menuReportMagazineDetail_Click);
            // 
            // menuMagazineDoc
            // 
            this.menuMagazineDoc.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuMagazineDoc.Image = ((System.Drawing.Image)(resources.GetObject("menuMagazineDoc.Image")));
            this.menuMagazineDoc.Name = "menuMagazineDoc";
            this.menuMagazineDoc.Size = new System.Drawing.Size(242, 22);
            this.menuMagazineDoc.Text = "พิมพ์ใบปิดใบสำคัญ";
            this.menuMagazineDoc.Click += new System.EventHandler(this.menuMagazineDoc_Click);
            // 
            // ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem
            // 
            this.ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSupportNormeto,
            this.menuSupportNormetoDetail,
            this.menuReportSupportNormeto,
            this.menuReportSupportNormetoDoc});
            this.ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem.Image")));
            this.ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem.Name = "ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem";
            this.ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem.Size = new System.Drawing.Size(345, 22);
            this.ชดเบกคาสนบสนนรถมหาวทยาลยToolStripMenuItem.Text = "ชุดเบิกค่าสนับสนุนรถมหาวิทยาลัย";
            // 
            // menuSupportNormeto
            // 
            this.menuSupportNormeto.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuSupportNormeto.Image = ((System.Drawing.Image)(resources.GetObject("menuSupportNormeto.Image")));
            this.menuSupportNormeto.Name = "menuSupportNormeto";
            this.menuSupportNormeto.Size = new System.Drawing.Size(289, 22);
            this.menuSupportNormeto.Text = "จัดทำชุดเบิกค่าสนับสนุนรถมหาวิทยาลัย";
            this.menuSupportNormeto.Click += new System.EventHandler(this.menuSupportNormeto_Click);
            // 
            // menuSupportNormetoDetail
            // 
            this.menuSupportNormetoDetail.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuSupportNormetoDetail.Image = ((System.Drawing.Image)(resources.GetObject("menuSupportNormetoDetail.Image")));
            this.menuSupportNormetoDetail.Name = "menuSupportNormetoDetail";
            this.menuSupportNormetoDetail.Size = new System.Drawing.Size(289, 22);
            this.menuSupportNormetoDetail.Text = "กรอกรายละเอียดค่าสนับสนุนรถมหาวิทยาลัย";
            this.menuSupportNormetoDetail.Click += new System.EventHandler(this.menuSupportNormetoDetail_Click);
            // 
            // menuReportSupportNormeto
            // 
            this.menuReportSupportNormeto.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportSupportNormeto.Image = ((System.Drawing.Image)(resources.GetObject("menuReportSupportNormeto.Image")));
            this.menuReportSupportNormeto.Name = "menuReportSupportNormeto";
            this.menuReportSupportNormeto.Size = new System.Drawing.Size(289, 22);
            this.menuReportSupportNormeto.Text = "พิมพ์บันทึกข้อความค่าสนับสนุนรถมหาวิทยาลัย";
            this.menuReportSupportNormeto.Click += new System.EventHandler(this.menuReportSupportNormeto_Click);
            // 
            // menuReportSupportNormetoDoc
            // 
            this.menuReportSupportNormetoDoc.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuReportSupportNormetoDoc.Image = ((System.Drawing.Image)(resources.GetObject("menuReportSupportNormetoDoc.Image")));
            this.menuReportSupportNormetoDoc.Name = "menuReportSupportNormetoDoc";
            this.menuReportSupportNormetoDoc.Size = new System.Drawing.Size(289, 22);
            this.menuReportSupportNormetoDoc.Text = "พิมพ์ใบปิดใบสำคัญ";
            this.menuReportSupportNormetoDoc.Click += new System.EventHandler(this.menuReportSupportNormetoDoc_Click);
            // 
            // menuPrintPoPage2
            // 
            this.menuPrintPoPage2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPrintPoPage2.Image = ((System.Drawing.Image)(resources.GetObject("menuPrintPoPage2.Image")));
            this.menuPrintPoPage2.Name = "menuPrintPoPage2";
            this.menuPrintPoPage2.Size = new System.Drawing.Size(345, 22);
            this.menuPrintPoPage2.Text = "พิมพ์ใบตัดยอดงบประมาณ";
            this.menuPrintPoPage2.Click += new System.EventHandler(this.menuPrintPoPage2_Click);
            // 
            // menuJourney
            // 
            this.menuJourney.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuJourney.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPoJourney,
            this.menuPrintPoJourney,
            this.menuBackPoJourney,
            this.menuGovernment,
            this.menuDetailJourney,
            this.menuJourney_Doc,
            this.menuBill_journey});
            this.menuJourney.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuJourney.Name = "menuJourney";
            this.menuJourney.Size = new System.Drawing.Size(345, 22);
            this.menuJourney.Text = "ชุดเบิกค่าเดินทางไปราชการ";
            // 
            // menuPoJourney
            // 
            this.menuPoJourney.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuPoJourney.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuPoJourney.Name = "menuPoJourney";
            this.menuPoJourney.Size = new System.Drawing.Size(398, 22);
            this.menuPoJourney.Text = "จัดทำชุดเบิกค่าใช้จ่ายในการเดินทางไปราชการ";
            this.menuPoJourney.Click += new System.EventHandler(this.menuPoJourney_Click);
            // 
            // menuPrintPoJourney
            // 
            this.menuPrintPoJourney.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuPrintPoJourney.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuPrintPoJourney.Name = "menuPrintPoJourney";
            this.menuPrintPoJourney.Size = new System.Drawing.Size(398, 22);
            this.menuPrintPoJourney.Text = "พิมพ์ใบเบิกค่าใช้จ่ายในการเดินทางไปราชการ";
            this.menuPrintPoJourney.Click += new System.EventHandler(this.menuPrintPoJourney_Click);
            // 
            // menuBackPoJourney
            // 
            this.menuBackPoJourney.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuBackPoJourney.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuBackPoJourney.Name = "menuBackPoJourney";
            this.menuBackPoJourney.Size = new System.Drawing.Size(398, 22);
            this.menuBackPoJourney.Text = "พิมพ์ใบขออนุมัติเบิกจ่าย (ด้านหลังใบเบิกค่าใช้จ่ายเดินทางไปราชการ)";
            this.menuBackPoJourney.Click += new System.EventHandler(this.menuBackPoJourney_Click);
            // 
            // menuGovernment
            // 
            this.menuGovernment.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuGovernment.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuGovernment.Name = "menuGovernment";
            this.menuGovernment.Size = new System.Drawing.Size(398, 22);
            this.menuGovernment.Text = "จัดทำรายละเอียดค่าใช้จ่ายเดินทางไปราชการ";
            this.menuGovernment.Click += new System.EventHandler(this.menuGovernment_Click);
            // 
            // menuDetailJourney
            // 
            this.menuDetailJourney.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuDetailJourney.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuDetailJourney.Name = "menuDetailJourney";
            this.menuDetailJourney.Size = new System.Drawing.Size(398, 22);
            this.menuDetailJourney.Text = "พิมพ์ใบหลักฐานการจ่ายเงินค่าใช้จ่ายเดินทางไปราชการ";
            this.menuDetailJourney.Click += new System.EventHandler(this.menuDetailJourney_Click);
            // 
            // menuJourney_Doc
            // 
            this.menuJourney_Doc.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuJourney_Doc.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuJourney_Doc.Name = "menuJourney_Doc";
            this.menuJourney_Doc.Size = new System.Drawing.Size(398, 22);
            this.menuJourney_Doc.Text = "พิมพ์ใบปิดใบสำคัญ";
            this.menuJourney_Doc.Click += new System.EventHandler(this.menuJourney_Doc_Click);
            // 
            // menuBill_journey
            // 
            this.menuBill_journey.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuBill_journey.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuBill_journey.Name = "menuBill_journey";
            this.menuBill_journey.Size = new System.Drawing.Size(398, 22);
            this.menuBill_journey.Text = "พิมพ์ใบรับรองแทนใบเสร็จรับเงิน";
            this.menuBill_journey.Click += new System.EventHandler(this.menuBill_journey_Click);
            // 
            // menuCompensation
            // 
            this.menuCompensation.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuCompensation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCompensationPo,
            this.menuCompenPo,
            this.menuDetailCompen,
            this.menuDetailCompensation,
            this.meneDetailCompenDoc,
            this.menuPrintTime});
            this.menuCompensation.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuCompensation.Name = "menuCompensation";
            this.menuCompensation.Size = new System.Drawing.Size(345, 22);
            this.menuCompensation.Text = "ชุดเบิกค่าตอบแทน";
            // 
            // menuCompensationPo
            // 
            this.menuCompensationPo.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuCompensationPo.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuCompensationPo.Name = "menuCompensationPo";
            this.menuCompensationPo.Size = new System.Drawing.Size(346, 22);
            this.menuCompensationPo.Text = "จัดทำชุดเบิกค่าตอบแทน";
            this.menuCompensationPo.Click += new System.EventHandler(this.menuCompensationPo_Click);
            // 
            // menuCompenPo
            // 
            this.menuCompenPo.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuCompenPo.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuCompenPo.Name = "menuCompenPo";
            this.menuCompenPo.Size = new System.Drawing.Size(346, 22);
            this.menuCompenPo.Text = "พิมพ์แบบบันทึกขอเบิกค่าตอบแทน";
            this.menuCompenPo.Click += new System.EventHandler(this.menuCompenPo_Click);
            // 
            // menuDetailCompen
            // 
            this.menuDetailCompen.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuDetailCompen.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuDetailCompen.Name = "menuDetailCompen";
            this.menuDetailCompen.Size = new System.Drawing.Size(346, 22);
            this.menuDetailCompen.Text = "จัดทำรายละเอียดชุดเบิกค่าตอบแทน";
            this.menuDetailCompen.Click += new System.EventHandler(this.menuDetailCompen_Click);
            // 
            // menuDetailCompensation
            // 
            this.menuDetailCompensation.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuDetailCompensation.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuDetailCompensation.Name = "menuDetailCompensation";
            this.menuDetailCompensation.Size = new System.Drawing.Size(346, 22);
            this.menuDetailCompensation.Text = "พิมพ์ใบหลักฐานการจ่ายเงินค่าตอบแทน";
            this.menuDetailCompensation.Click += new System.EventHandler(this.menuDetailCompensation_Click);
            // 
            // meneDetailCompenDoc
            // 
            this.meneDetailCompenDoc.BackColor = System.Drawing.Color.PapayaWhip;
            this.meneDetailCompenDoc.Image = global::finance_project.Properties.Resources.emoticon;
            this.meneDetailCompenDoc.Name = "meneDetailCompenDoc";
            this.meneDetailCompenDoc.Size = new System.Drawing.Size(346, 22);
            this.meneDetailCompenDoc.Text = "พิมพ์ใบหลักฐานการจ่ายเงินการปฎิบัติงานนอกเวลาราชการ";
            this.meneDetailCompenDoc.Click += new System.EventHandler(this.meneDetailCompenDoc_Click);
            // 
            // menuPrintTime
            // 
            this.menuPrintTime.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuPrintTime.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuPrintTime.Name = "menuPrintTime";
            this.menuPrintTime.Size = new System.Drawing.Size(346, 22);
            this.menuPrintTime.Text = "พิมพ์บัญชีลงเวลาปฏิบัติงาน";
            this.menuPrintTime.Click += new System.EventHandler(this.menuPrintTime_Click);
            // 
            // munuOther
            // 
            this.munuOther.BackColor = System.Drawing.Color.PapayaWhip;
            this.munuOther.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPo_main,
            this.menuKason,
            this.menuPo_detail_old,
            this.menu_pay_other});
            this.munuOther.Image = global::finance_project.Properties.Resources.emoticon;
            this.munuOther.Name = "munuOther";
            this.munuOther.Size = new System.Drawing.Size(345, 22);
            this.munuOther.Text = "ชุดเบิกอื่นๆ";
            // 
            // menuPo_main
            // 
            this.menuPo_main.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuPo_main.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuPo_main.Name = "menuPo_main";
            this.menuPo_main.Size = new System.Drawing.Size(466, 22);
            this.menuPo_main.Text = "จัดการข้อมูลชุดเบิกอื่นๆ";
            this.menuPo_main.Click += new System.EventHandler(this.menuPo_main_Click);
            // 
            // menuKason
            // 
            this.menuKason.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuKason.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuKason.Name = "menuKason";
            this.menuKason.Size = new System.Drawing.Size(466, 22);
            this.menuKason.Text = "จัดการค่าตอบแทนเฉพาะงานและค่าสอน";
            this.menuKason.Click += new System.EventHandler(this.menuKason_Click);
            // 
            // menuPo_detail_old
            // 
            this.menuPo_detail_old.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuPo_detail_old.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuPo_detail_old.Name = "menuPo_detail_old";
            this.menuPo_detail_old.Size = new System.Drawing.Size(466, 22);
            this.menuPo_detail_old.Text = "จัดการรายละเอียดการจัดซื้อจัดจ้าง (สำหรับชุดเบิก พด. ที่นอกเหนือจากเฉพาะเจาะจง" +
    ")";
            this.menuPo_detail_old.Visible = false;
            this.menuPo_detail_old.Click += new System.EventHandler(this.menuPo_detail_old_Click);
            // 
            // menu_pay_other
            // 
            this.menu_pay_other.BackColor = System.Drawing.Color.PapayaWhip;
            this.menu_pay_other.Image = global::finance_project.Properties.Resources.emoticon;
            this.menu_pay_other.Name = "menu_pay_other";
            this.menu_pay_other.Size = new System.Drawing.Size(466, 22);
            this.menu_pay_other.Text = "จัดการรายละเอียดชุดเบิกหมวดรายจ่ายอื่นๆ";
            this.menu_pay_other.Visible = false;
            this.menu_pay_other.Click += new System.EventHandler(this.menu_pay_other_Click);
            // 
            // menuInstant
            // 
            this.menuInstant.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuInstant.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInstantPo,
            this.menuInstanDoc});
            this.menuInstant.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuInstant.Name = "menuInstant";
            this.menuInstant.Size = new System.Drawing.Size(345, 22);
            this.menuInstant.Text = "ชุดเบิกจัดซื้อจัดจ้างโดยวิธีตกลงราคาในกรณีจำเป็นเร่งด่วน";
            // 
            // menuInstantPo
            // 
            this.menuInstantPo.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuInstantPo.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuInstantPo.Name = "menuInstantPo";
            this.menuInstantPo.Size = new System.Drawing.Size(284, 22);
            this.menuInstantPo.Text = "จัดทำชุดเบิกตกลงราคาในกรณีจำเป็นเร่งด่วน";
            this.menuInstantPo.Click += new System.EventHandler(this.menuInstantPo_Click);
            // 
            // menuInstanDoc
            // 
            this.menuInstanDoc.BackColor = System.Drawing.Color.PapayaWhip;
            this.menuInstanDoc.Image = global::finance_project.Properties.Resources.emoticon;
            this.menuInstanDoc.Name = "menuInstanDoc";
            this.menuInstanDoc.Size = new System.Drawing.Size(284, 22);
            this.menuInstanDoc.Text = "พิมพ์ใบปิดใบสำคัญ";
            this.menuInstanDoc.Click += new System.EventHandler(this.menuInstanDoc_Click);
            // 
            // ตดยอดหนวยงานคณะToolStripMenuItem
            // 
            this.ตดยอดหนวยงานคณะToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCutPo,
            this.menuEditCutPo});
            this.ตดยอดหนวยงานคณะToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ตดยอดหนวยงานคณะToolStripMenuItem.Image")));
            this.ตดยอดหนวยงานคณะToolStripMenuItem.Name = "ตดยอดหนวยงานคณะToolStripMenuItem";
            this.ตดยอดหนวยงานคณะToolStripMenuItem.Size = new System.Drawing.Size(115, 20);
            this.ตดยอดหนวยงานคณะToolStripMenuItem.Text = "ตัดยอดหน่วยงาน";
            // 
            // menuCutPo
            // 
            this.menuCutPo.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuCutPo.Image = ((System.Drawing.Image)(resources.GetObject("menuCutPo.Image")));
            this.menuCutPo.Name = "menuCutPo";
            this.menuCutPo.Size = new System.Drawing.Size(154, 22);
            this.menuCutPo.Text = "ตัดยอดชุดเบิก";
            this.menuCutPo.Click += new System.EventHandler(this.menuCutPo_Click);
            // 
            // menuEditCutPo
            // 
            this.menuEditCutPo.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuEditCutPo.Image = ((System.Drawing.Image)(resources.GetObject("menuEditCutPo.Image")));
            this.menuEditCutPo.Name = "menuEditCutPo";
            this.menuEditCutPo.Size = new System.Drawing.Size(154, 22);
            this.menuEditCutPo.Text = "แก้ไขการตัดยอด";
            this.menuEditCutPo.Click += new System.EventHandler(this.menuEditCutPo_Click);
            // 
            // menuPlanPurchase1
            // 
            this.menuPlanPurchase1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPlanPurchase,
            this.menuGroupDurable,
            this.menuCheckDurableDetail});
            this.menuPlanPurchase1.Image = ((System.Drawing.Image)(resources.GetObject("menuPlanPurchase1.Image")));
            this.menuPlanPurchase1.Name = "menuPlanPurchase1";
            this.menuPlanPurchase1.Size = new System.Drawing.Size(105, 20);
            this.menuPlanPurchase1.Text = "สำหรับงานพัสดุ";
            // 
            // menuPlanPurchase
            // 
            this.menuPlanPurchase.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuPlanPurchase.Image = ((System.Drawing.Image)(resources.GetObject("menuPlanPurchase.Image")));
            this.menuPlanPurchase.Name = "menuPlanPurchase";
            this.menuPlanPurchase.Size = new System.Drawing.Size(233, 22);
            this.menuPlanPurchase.Text = "กรอกข้อมูลแผนการจัดซื้อจัดจ้าง";
            this.menuPlanPurchase.Click += new System.EventHandler(this.menuPlanPurchase_Click);
            // 
            // menuGroupDurable
            // 
            this.menuGroupDurable.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuGroupDurable.Image = ((System.Drawing.Image)(resources.GetObject("menuGroupDurable.Image")));
            this.menuGroupDurable.Name = "menuGroupDurable";
            this.menuGroupDurable.Size = new System.Drawing.Size(233, 22);
            this.menuGroupDurable.Text = "ออกหมายเลขครุภัณฑ์ให้หน่วยงาน";
            this.menuGroupDurable.Click += new System.EventHandler(this.menuGroupDurable_Click);
            // 
            // menuCheckDurableDetail
            // 
            this.menuCheckDurableDetail.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuCheckDurableDetail.Image = ((System.Drawing.Image)(resources.GetObject("menuCheckDurableDetail.Image")));
            this.menuCheckDurableDetail.Name = "menuCheckDurableDetail";
            this.menuCheckDurableDetail.Size = new System.Drawing.Size(233, 22);
            this.menuCheckDurableDetail.Text = "ตรวจสอบรายละเอียดครุภัณฑ์";
            this.menuCheckDurableDetail.Click += new System.EventHandler(this.menuCheckDurableDetail_Click);
            // 
            // บนทกขอมลครภณฑToolStripMenuItem
            // 
            this.บนทกขอมลครภณฑToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDurableDetail2,
            this.menuMovementDurable});
            this.บนทกขอมลครภณฑToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("บนทกขอมลครภณฑToolStripMenuItem.Image")));
            this.บนทกขอมลครภณฑToolStripMenuItem.Name = "บนทกขอมลครภณฑToolStripMenuItem";
            this.บนทกขอมลครภณฑToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            this.บนทกขอมลครภณฑToolStripMenuItem.Text = "ข้อมูลครุภัณฑ์";
            // 
            // menuDurableDetail2
            // 
            this.menuDurableDetail2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuDurableDetail2.Image = ((System.Drawing.Image)(resources.GetObject("menuDurableDetail2.Image")));
            this.menuDurableDetail2.Name = "menuDurableDetail2";
            this.menuDurableDetail2.Size = new System.Drawing.Size(209, 22);
            this.menuDurableDetail2.Text = "กรอกรายละเอียดครุภัณฑ์";
            this.menuDurableDetail2.Click += new System.EventHandler(this.menuDurableDetail2_Click);
            // 
            // menuMovementDurable
            // 
            this.menuMovementDurable.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuMovementDurable.Image = ((System.Drawing.Image)(resources.GetObject("menuMovementDurable.Image")));
            this.menuMovementDurable.Name = "menuMovementDurable";
            this.menuMovementDurable.Size = new System.Drawing.Size(209, 22);
            this.menuMovementDurable.Text = "บันทึกการเคลื่อนย้ายครุภัณฑ์";
            this.menuMovementDurable.Click += new System.EventHandler(this.menuMovementDurable_Click);
            // 
            // ชวยเหลอHelpToolStripMenuItem
            // 
            this.ชวยเหลอHelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpUpdate,
            this.menuInfromProblem,
            this.menuDownloadSetUp2,
            this.menuMessageFromAdmin});
            this.ชวยเหลอHelpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ชวยเหลอHelpToolStripMenuItem.Image")));
            this.ชวยเหลอHelpToolStripMenuItem.Name = "ชวยเหลอHelpToolStripMenuItem";
            this.ชวยเหลอHelpToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.ชวยเหลอHelpToolStripMenuItem.Text = "ช่วยเหลือ";
            // 
            // menuHelpUpdate
            // 
            this.menuHelpUpdate.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuHelpUpdate.Image = ((System.Drawing.Image)(resources.GetObject("menuHelpUpdate.Image")));
            this.menuHelpUpdate.Name = "menuHelpUpdate";
            this.menuHelpUpdate.Size = new System.Drawing.Size(198, 22);
            this.menuHelpUpdate.Text = "วิธีอัพเดตโปรแกรม";
            this.menuHelpUpdate.Click += new System.EventHandler(this.menuHelpUpdate_Click);
            // 
            // menuInfromProblem
            // 
            this.menuInfromProblem.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuInfromProblem.Image = ((System.Drawing.Image)(resources.GetObject("menuInfromProblem.Image")));
            this.menuInfromProblem.Name = "menuInfromProblem";
            this.menuInfromProblem.Size = new System.Drawing.Size(198, 22);
            this.menuInfromProblem.Text = "แจ้งปัญหาการใช้โปรแกรม";
            this.menuInfromProblem.Click += new System.EventHandler(this.menuInfromProblem_Click);
            // 
            // menuDownloadSetUp2
            // 
            this.menuDownloadSetUp2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuDownloadSetUp2.Image = ((System.Drawing.Image)(resources.GetObject("menuDownloadSetUp2.Image")));
            this.menuDownloadSetUp2.Name = "menuDownloadSetUp2";
            this.menuDownloadSetUp2.Size = new System.Drawing.Size(198, 22);
            this.menuDownloadSetUp2.Text = "ดาวน์โหลดโปรแกรม";
            this.menuDownloadSetUp2.Click += new System.EventHandler(this.menuDownloadSetUp2_Click);
            // 
            // menuMessageFromAdmin
            // 
            this.menuMessageFromAdmin.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuMessageFromAdmin.Image = ((System.Drawing.Image)(resources.GetObject("menuMessageFromAdmin.Image")));
            this.menuMessageFromAdmin.Name = "menuMessageFromAdmin";
            this.menuMessageFromAdmin.Size = new System.Drawing.Size(198, 22);
            this.menuMessageFromAdmin.Text = "ข่าวจากผู้ดูแลระบบ";
            this.menuMessageFromAdmin.Visible = false;
            this.menuMessageFromAdmin.Click += new System.EventHandler(this.menuMessageFromAdmin_Click);
            // 
            // menuExit
            // 
            this.menuExit.Image = ((System.Drawing.Image)(resources.GetObject("menuExit.Image")));
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(97, 20);
            this.menuExit.Text = "ออกจากระบบ";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Silver;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuListProject,
            this.menuPo,
            this.menuDetailAgreePrice,
            this.menuPD1,
            this.menuCompen1,
            this.menuCutDept,
            this.menuPrintPoPage,
            this.menuCheckBorrow,
            this.menuJorneyCrown1,
            this.menuTextPo22,
            this.menuDownloadSetup});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1133, 38);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // menuListProject
            // 
            this.menuListProject.Image = ((System.Drawing.Image)(resources.GetObject("menuListProject.Image")));
            this.menuListProject.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuListProject.Name = "menuListProject";
            this.menuListProject.Size = new System.Drawing.Size(88, 35);
            this.menuListProject.Text = "รายการโครงการ";
            this.menuListProject.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuListProject.Click += new System.EventHandler(this.menuListProject_Click);
            // 
            // menuPo
            // 
            this.menuPo.Image = ((System.Drawing.Image)(resources.GetObject("menuPo.Image")));
            this.menuPo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuPo.Name = "menuPo";
            this.menuPo.Size = new System.Drawing.Size(75, 35);
            this.menuPo.Text = "จัดการชุดเบิก";
            this.menuPo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuPo.Click += new System.EventHandler(this.menuPo_Click);
            // 
            // menuDetailAgreePrice
            // 
            this.menuDetailAgreePrice.Image = ((System.Drawing.Image)(resources.GetObject("menuDetailAgreePrice.Image")));
            this.menuDetailAgreePrice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuDetailAgreePrice.Name = "menuDetailAgreePrice";
            this.menuDetailAgreePrice.Size = new System.Drawing.Size(98, 35);
            this.menuDetailAgreePrice.Text = "รายละเอียดที่จัดซื้อ";
            this.menuDetailAgreePrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuDetailAgreePrice.Visible = false;
            this.menuDetailAgreePrice.Click += new System.EventHandler(this.menuDetailAgreePrice_Click);
            // 
            // menuPD1
            // 
            this.menuPD1.Image = ((System.Drawing.Image)(resources.GetObject("menuPD1.Image")));
            this.menuPD1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuPD1.Name = "menuPD1";
            this.menuPD1.Size = new System.Drawing.Size(53, 35);
            this.menuPD1.Text = "การสั่งซื้อ";
            this.menuPD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuPD1.Visible = false;
            this.menuPD1.Click += new System.EventHandler(this.menuPD1_Click);
            // 
            // menuCompen1
            // 
            this.menuCompen1.Image = ((System.Drawing.Image)(resources.GetObject("menuCompen1.Image")));
            this.menuCompen1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuCompen1.Name = "menuCompen1";
            this.menuCompen1.Size = new System.Drawing.Size(66, 35);
            this.menuCompen1.Text = "ค่าตอบแทน";
            this.menuCompen1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuCompen1.Visible = false;
            this.menuCompen1.Click += new System.EventHandler(this.menuCompen1_Click);
            // 
            // menuCutDept
            // 
            this.menuCutDept.Image = ((System.Drawing.Image)(resources.GetObject("menuCutDept.Image")));
            this.menuCutDept.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuCutDept.Name = "menuCutDept";
            this.menuCutDept.Size = new System.Drawing.Size(91, 35);
            this.menuCutDept.Text = "ตัดยอดหน่วยงาน";
            this.menuCutDept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuCutDept.Click += new System.EventHandler(this.menuCutDept_Click);
            // 
            // menuPrintPoPage
            // 
            this.menuPrintPoPage.Image = ((System.Drawing.Image)(resources.GetObject("menuPrintPoPage.Image")));
            this.menuPrintPoPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuPrintPoPage.Name = "menuPrintPoPage";
            this.menuPrintPoPage.Size = new System.Drawing.Size(132, 35);
            this.menuPrintPoPage.Text = "พิมพ์ใบตัดยอดงบประมาณ";
            this.menuPrintPoPage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuPrintPoPage.Click += new System.EventHandler(this.menuPrintPoPage_Click);
            // 
            // menuCheckBorrow
            // 
            this.menuCheckBorrow.Image = global::finance_project.Properties.Resources.Dapino_Flowered_Folder_Folder_flower_blue;
            this.menuCheckBorrow.Name = "menuCheckBorrow";
            this.menuCheckBorrow.Size = new System.Drawing.Size(111, 35);
            this.menuCheckBorrow.Text = "ตรวจสอบลูกหนี้เงินยืม";
            this.menuCheckBorrow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuCheckBorrow.Click += new System.EventHandler(this.menuCheckBorrow_Click);
            // 
            // menuJorneyCrown1
            // 
            this.menuJorneyCrown1.Image = ((System.Drawing.Image)(resources.GetObject("menuJorneyCrown1.Image")));
            this.menuJorneyCrown1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuJorneyCrown1.Name = "menuJorneyCrown1";
            this.menuJorneyCrown1.Size = new System.Drawing.Size(97, 35);
            this.menuJorneyCrown1.Text = "เดินทางไปราชการ";
            this.menuJorneyCrown1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuJorneyCrown1.Visible = false;
            this.menuJorneyCrown1.Click += new System.EventHandler(this.menuJorneyCrown1_Click);
            // 
            // menuTextPo22
            // 
            this.menuTextPo22.Image = ((System.Drawing.Image)(resources.GetObject("menuTextPo22.Image")));
            this.menuTextPo22.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuTextPo22.Name = "menuTextPo22";
            this.menuTextPo22.Size = new System.Drawing.Size(94, 35);
            this.menuTextPo22.Text = "ค่าใช้จ่ายฝึกอบรม";
            this.menuTextPo22.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuTextPo22.Visible = false;
            this.menuTextPo22.Click += new System.EventHandler(this.menuTextPo22_Click);
            // 
            // menuDownloadSetup
            // 
            this.menuDownloadSetup.Image = ((System.Drawing.Image)(resources.GetObject("menuDownloadSetup.Image")));
            this.menuDownloadSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuDownloadSetup.Name = "menuDownloadSetup";
            this.menuDownloadSetup.Size = new System.Drawing.Size(183, 35);
            this.menuDownloadSetup.Text = "ดาวน์โหลดโปรแกรมปีงบประมาณเก่า";
            this.menuDownloadSetup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuDownloadSetup.Click += new System.EventHandler(this.menuDownloadSetup_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tools1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 714);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1133, 22);
            this.statusStrip1.TabIndex = 33;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tools1
            // 
            this.tools1.Name = "tools1";
            this.tools1.Size = new System.Drawing.Size(37, 17);
            this.tools1.Text = "Login";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "ถ้าต้องการกลับเข้าสู่ระบบ ให้ดับเบิลคลิกที่ไอค่อนนี้";
            this.notifyIcon1.BalloonTipTitle = "ระบบบริหารงบประมาณ";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "ระบบบริหารงบประมาณ หน่วยงาน";
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1133, 736);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Opacity = 0.5D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ระบบบริหารงบประมาณ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
