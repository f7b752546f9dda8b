namespace finance_project.MyControl
{
    partial class PublicUtilityControl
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboPublicUtility = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cboPublicUtility
            // 
            this.cboPublicUtility.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPublicUtility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPublicUtility.FormattingEnabled = true;
            this.cboPublicUtility.Location = new System.Drawing.Point(2, 2);
            this.cboPublicUtility.Name = "cboPublicUtility";
            this.cboPublicUtility.Size = new System.Drawing.Size(166, 21);
            this.cboPublicUtility.TabIndex = 0;
            // 
            // PublicUtilityControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboPublicUtility);
            this.Name = "PublicUtilityControl";
            this.Size = new System.Drawing.Size(170, 25);
            this.Load += new System.EventHandler(this.PublicUtilityControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cboPublicUtility;
    }
}
