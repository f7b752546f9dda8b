namespace finance_project.MyControl
{
    partial class TypePurchaseControl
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
            this.cboTypePurchase = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cboTypePurchase
            // 
            this.cboTypePurchase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTypePurchase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypePurchase.FormattingEnabled = true;
            this.cboTypePurchase.Location = new System.Drawing.Point(2, 2);
            this.cboTypePurchase.Name = "cboTypePurchase";
            this.cboTypePurchase.Size = new System.Drawing.Size(136, 21);
            this.cboTypePurchase.TabIndex = 0;
            // 
            // TypePurchaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboTypePurchase);
            this.Name = "TypePurchaseControl";
            this.Size = new System.Drawing.Size(140, 25);
            this.Load += new System.EventHandler(this.TypePurchaseControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cboTypePurchase;
    }
}
