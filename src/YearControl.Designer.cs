namespace finance_project
{
    partial class YearControl
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboYear_budget = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cboYear_budget
            // 
            this.cboYear_budget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear_budget.FormattingEnabled = true;
            this.cboYear_budget.Location = new System.Drawing.Point(2, 2);
            this.cboYear_budget.Name = "cboYear_budget";
            this.cboYear_budget.Size = new System.Drawing.Size(64, 21);
            this.cboYear_budget.TabIndex = 2;
            // 
            // YearControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cboYear_budget);
            this.Name = "YearControl";
            this.Size = new System.Drawing.Size(67, 25);
            this.Load += new System.EventHandler(this.YearControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cboYear_budget;
    }
}
