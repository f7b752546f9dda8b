namespace finance_project.MyControl
{
    partial class MagazinControl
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
            this.cboMagazineType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cboMagazineType
            // 
            this.cboMagazineType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMagazineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMagazineType.FormattingEnabled = true;
            this.cboMagazineType.Location = new System.Drawing.Point(2, 2);
            this.cboMagazineType.Name = "cboMagazineType";
            this.cboMagazineType.Size = new System.Drawing.Size(227, 21);
            this.cboMagazineType.TabIndex = 0;
            // 
            // MagazinControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboMagazineType);
            this.Name = "MagazinControl";
            this.Size = new System.Drawing.Size(231, 25);
            this.Load += new System.EventHandler(this.MagazinControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cboMagazineType;
    }
}
