using System.ComponentModel;
using System.Windows.Forms;

namespace finance_project
{
    partial class frmMenuTypePo
    {
        IContainer components;
		Button btnPoOld;
		Button btnAgreePrice;
		Button btnPublicUtility;
		Button btnSupport;
		Button btnTexPo;
		Button btnMagazin;
		Button btnJourneyCrown;
		private Button button1;
		Button btnAgreeInstant;
		private Button btnguide_rule;
		private Button btnPoResearch;
		private Button btnPo_fund;
		private Button btnPo_pledge;
		private Button button2;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {components.Dispose();}
			base.Dispose(disposing);
		}	

		#region Windows Form Designer generated code
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuTypePo));
            this.button2 = new System.Windows.Forms.Button();
            this.btnPo_pledge = new System.Windows.Forms.Button();
            this.btnPo_fund = new System.Windows.Forms.Button();
            this.btnPoResearch = new System.Windows.Forms.Button();
            this.btnguide_rule = new System.Windows.Forms.Button();
            this.btnAgreeInstant = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnJourneyCrown = new System.Windows.Forms.Button();
            this.btnMagazin = new System.Windows.Forms.Button();
            this.btnTexPo = new System.Windows.Forms.Button();
            this.btnSupport = new System.Windows.Forms.Button();
            this.btnPublicUtility = new System.Windows.Forms.Button();
            this.btnPoOld = new System.Windows.Forms.Button();
            this.btnAgreePrice = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2.Location = new System.Drawing.Point(354, 143);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(196, 43);
            this.button2.TabIndex = 14;
            this.button2.Text = " ชุดเบิกถอนหลักประกันสัญญา(งานทรัพย์สินและรายได้)";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // btnPo_pledge
            // 
            this.btnPo_pledge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPo_pledge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPo_pledge.Image = ((System.Drawing.Image)(resources.GetObject("btnPo_pledge.Image")));
            this.btnPo_pledge.Location = new System.Drawing.Point(183, 143);
            this.btnPo_pledge.Name = "btnPo_pledge";
            this.btnPo_pledge.Size = new System.Drawing.Size(165, 43);
            this.btnPo_pledge.TabIndex = 13;
            this.btnPo_pledge.Text = "ชุดเบิกถอนเงินมัดจำสัญญา";
            this.btnPo_pledge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPo_pledge.UseVisualStyleBackColor = true;
            this.btnPo_pledge.Click += new System.EventHandler(this.btnPo_pledge_Click);
            // 
            // btnPo_fund
            // 
            this.btnPo_fund.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPo_fund.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPo_fund.Image = ((System.Drawing.Image)(resources.GetObject("btnPo_fund.Image")));
            this.btnPo_fund.Location = new System.Drawing.Point(12, 143);
            this.btnPo_fund.Name = "btnPo_fund";
            this.btnPo_fund.Size = new System.Drawing.Size(165, 43);
            this.btnPo_fund.TabIndex = 12;
            this.btnPo_fund.Text = "ชุดเบิกเงินกองทุน";
            this.btnPo_fund.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPo_fund.UseVisualStyleBackColor = true;
            this.btnPo_fund.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnPoResearch
            // 
            this.btnPoResearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoResearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPoResearch.Image = ((System.Drawing.Image)(resources.GetObject("btnPoResearch.Image")));
            this.btnPoResearch.Location = new System.Drawing.Point(781, 84);
            this.btnPoResearch.Name = "btnPoResearch";
            this.btnPoResearch.Size = new System.Drawing.Size(184, 43);
            this.btnPoResearch.TabIndex = 11;
            this.btnPoResearch.Text = "ชุดเบิกเงินทุนวิจัยและทุนสนับสนุนการตีพิมพ์";
            this.btnPoResearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPoResearch.UseVisualStyleBackColor = true;
            this.btnPoResearch.Click += new System.EventHandler(this.btnPoResearch_Click);
            // 
            // btnguide_rule
            // 
            this.btnguide_rule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnguide_rule.Image = ((System.Drawing.Image)(resources.GetObject("btnguide_rule.Image")));
            this.btnguide_rule.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnguide_rule.Location = new System.Drawing.Point(556, 143);
            this.btnguide_rule.Name = "btnguide_rule";
            this.btnguide_rule.Size = new System.Drawing.Size(259, 44);
            this.btnguide_rule.TabIndex = 10;
            this.btnguide_rule.Text = "ระเบียบในการทำชุดเบิกแต่ละประเภท";
            this.btnguide_rule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnguide_rule.UseVisualStyleBackColor = true;
            this.btnguide_rule.Click += new System.EventHandler(this.btnguide_rule_Click);
            // 
            // btnAgreeInstant
            // 
            this.btnAgreeInstant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgreeInstant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnAgreeInstant.Image = ((System.Drawing.Image)(resources.GetObject("btnAgreeInstant.Image")));
            this.btnAgreeInstant.Location = new System.Drawing.Point(183, 24);
            this.btnAgreeInstant.Name = "btnAgreeInstant";
            this.btnAgreeInstant.Size = new System.Drawing.Size(165, 43);
            this.btnAgreeInstant.TabIndex = 9;
            this.btnAgreeInstant.Text = "ชุดเบิกวิธีตกลงราคากรณีจำเป็นเร่งด่วน";
            this.btnAgreeInstant.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgreeInstant.UseVisualStyleBackColor = true;
            this.btnAgreeInstant.Click += new System.EventHandler(this.btnAgreeInstant_Click);
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(700, 24);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(247, 43);
            this.button1.TabIndex = 8;
            this.button1.Text = "ชุดเบิกค่า OT  ค่าปฏิบัติงานเสาร์-อาทิตย์ และค่าตอบแทนพิเศษเฉพาะงาน";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnJourneyCrown
            // 
            this.btnJourneyCrown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJourneyCrown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnJourneyCrown.Image = ((System.Drawing.Image)(resources.GetObject("btnJourneyCrown.Image")));
            this.btnJourneyCrown.Location = new System.Drawing.Point(354, 84);
            this.btnJourneyCrown.Name = "btnJourneyCrown";
            this.btnJourneyCrown.Size = new System.Drawing.Size(168, 43);
            this.btnJourneyCrown.TabIndex = 7;
            this.btnJourneyCrown.Text = "ชุดเบิกค่าใช้จ่ายในการเดินทางไปราชการ";
            this.btnJourneyCrown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnJourneyCrown.UseVisualStyleBackColor = true;
            this.btnJourneyCrown.Click += new System.EventHandler(this.btnJourneyCrown_Click);
            // 
            // btnMagazin
            // 
            this.btnMagazin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMagazin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnMagazin.Image = ((System.Drawing.Image)(resources.GetObject("btnMagazin.Image")));
            this.btnMagazin.Location = new System.Drawing.Point(12, 84);
            this.btnMagazin.Name = "btnMagazin";
            this.btnMagazin.Size = new System.Drawing.Size(165, 43);
            this.btnMagazin.TabIndex = 4;
            this.btnMagazin.Text = "ชุดเบิกค่าสมาชิกวารสาร";
            this.btnMagazin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMagazin.UseVisualStyleBackColor = true;
            this.btnMagazin.Click += new System.EventHandler(this.btnMagazin_Click);
            // 
            // btnTexPo
            // 
            this.btnTexPo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTexPo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnTexPo.Image = ((System.Drawing.Image)(resources.GetObject("btnTexPo.Image")));
            this.btnTexPo.Location = new System.Drawing.Point(354, 24);
            this.btnTexPo.Name = "btnTexPo";
            this.btnTexPo.Size = new System.Drawing.Size(168, 43);
            this.btnTexPo.TabIndex = 3;
            this.btnTexPo.Text = "ชุดเบิกค่าใช้จ่ายระหว่างฝึกอบรม";
            this.btnTexPo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTexPo.UseVisualStyleBackColor = true;
            this.btnTexPo.Click += new System.EventHandler(this.btnTexPo_Click);
            // 
            // btnSupport
            // 
            this.btnSupport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnSupport.Image = ((System.Drawing.Image)(resources.GetObject("btnSupport.Image")));
            this.btnSupport.Location = new System.Drawing.Point(528, 24);
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.Size = new System.Drawing.Size(166, 43);
            this.btnSupport.TabIndex = 2;
            this.btnSupport.Text = "ชุดเบิกเงินสนับสนุนรถมหาวิทยาลัย";
            this.btnSupport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSupport.UseVisualStyleBackColor = true;
            this.btnSupport.Click += new System.EventHandler(this.btnSupport_Click);
            // 
            // btnPublicUtility
            // 
            this.btnPublicUtility.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPublicUtility.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPublicUtility.Image = ((System.Drawing.Image)(resources.GetObject("btnPublicUtility.Image")));
            this.btnPublicUtility.Location = new System.Drawing.Point(183, 84);
            this.btnPublicUtility.Name = "btnPublicUtility";
            this.btnPublicUtility.Size = new System.Drawing.Size(165, 43);
            this.btnPublicUtility.TabIndex = 1;
            this.btnPublicUtility.Text = "ชุดเบิกค่าสาธารณูปโภค";
            this.btnPublicUtility.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPublicUtility.UseVisualStyleBackColor = true;
            this.btnPublicUtility.Click += new System.EventHandler(this.btnPublicUtility_Click);
            // 
            // btnPoOld
            // 
            this.btnPoOld.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPoOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnPoOld.Image = ((System.Drawing.Image)(resources.GetObject("btnPoOld.Image")));
            this.btnPoOld.Location = new System.Drawing.Point(528, 84);
            this.btnPoOld.Name = "btnPoOld";
            this.btnPoOld.Size = new System.Drawing.Size(247, 43);
            this.btnPoOld.TabIndex = 5;
            this.btnPoOld.Text = "ชุดเบิกอื่นๆ และชุดเบิกค่าตอบแทนต่างๆ ที่นอกเหนือจากค่า OT และ เสาร์-อาทิตย์";
            this.btnPoOld.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPoOld.UseVisualStyleBackColor = true;
            this.btnPoOld.Click += new System.EventHandler(this.btnPoOld_Click);
            // 
            // btnAgreePrice
            // 
            this.btnAgreePrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAgreePrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btnAgreePrice.Image = ((System.Drawing.Image)(resources.GetObject("btnAgreePrice.Image")));
            this.btnAgreePrice.Location = new System.Drawing.Point(12, 24);
            this.btnAgreePrice.Name = "btnAgreePrice";
            this.btnAgreePrice.Size = new System.Drawing.Size(165, 43);
            this.btnAgreePrice.TabIndex = 0;
            this.btnAgreePrice.Text = " ชุดเบิกจัดซื้อจัดจ้าง";
            this.btnAgreePrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgreePrice.UseVisualStyleBackColor = true;
            this.btnAgreePrice.Click += new System.EventHandler(this.btnAgreePrice_Click);
            // 
            // frmMenuTypePo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnPo_pledge);
            this.Controls.Add(this.btnPo_fund);
            this.Controls.Add(this.btnPoResearch);
            this.Controls.Add(this.btnguide_rule);
            this.Controls.Add(this.btnAgreeInstant);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnJourneyCrown);
            this.Controls.Add(this.btnMagazin);
            this.Controls.Add(this.btnTexPo);
            this.Controls.Add(this.btnSupport);
            this.Controls.Add(this.btnPublicUtility);
            this.Controls.Add(this.btnPoOld);
            this.Controls.Add(this.btnAgreePrice);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMenuTypePo";
            this.Text = " ประเภทชุดเบิก";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMenuTypePo_Load);
            this.ResumeLayout(false);

		}
		#endregion
		
    }
}
