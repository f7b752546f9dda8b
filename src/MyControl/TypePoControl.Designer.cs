namespace finance_project
{
    partial class TypePoControl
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
            this.cboTypePo = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cboTypePo
            // 
            this.cboTypePo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTypePo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypePo.FormattingEnabled = true;
            this.cboTypePo.Location = new System.Drawing.Point(2, 2);
            this.cboTypePo.Name = "cboTypePo";
            this.cboTypePo.Size = new System.Drawing.Size(125, 21);
            this.cboTypePo.TabIndex = 0;
            // 
            // TypePoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboTypePo);
            this.Name = "TypePoControl";
            this.Size = new System.Drawing.Size(129, 25);
            this.Load += new System.EventHandler(this.TypePoControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cboTypePo;
    }
}
