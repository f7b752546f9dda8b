namespace finance_project.MyControl
{
    partial class supplyControl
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
            this.cboTypeSupply = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cboTypeSupply
            // 
            this.cboTypeSupply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeSupply.FormattingEnabled = true;
            this.cboTypeSupply.Location = new System.Drawing.Point(1, 1);
            this.cboTypeSupply.Name = "cboTypeSupply";
            this.cboTypeSupply.Size = new System.Drawing.Size(249, 21);
            this.cboTypeSupply.TabIndex = 5;
            // 
            // supplyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboTypeSupply);
            this.Name = "supplyControl";
            this.Size = new System.Drawing.Size(253, 25);
            this.Load += new System.EventHandler(this.supplyControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cboTypeSupply;
    }
}
