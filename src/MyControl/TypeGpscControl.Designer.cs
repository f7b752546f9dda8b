namespace finance_project.MyControl
{
    partial class TypeGpscControl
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
            this.cboTypeGpsc = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cboTypeGpsc
            // 
            this.cboTypeGpsc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTypeGpsc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeGpsc.FormattingEnabled = true;
            this.cboTypeGpsc.Location = new System.Drawing.Point(2, 2);
            this.cboTypeGpsc.Name = "cboTypeGpsc";
            this.cboTypeGpsc.Size = new System.Drawing.Size(108, 21);
            this.cboTypeGpsc.TabIndex = 0;
            // 
            // TypeGpscControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboTypeGpsc);
            this.Name = "TypeGpscControl";
            this.Size = new System.Drawing.Size(112, 25);
            this.Load += new System.EventHandler(this.TypeGpscControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cboTypeGpsc;
    }
}
