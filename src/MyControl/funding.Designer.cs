namespace finance_project.MyControl
{
    partial class funding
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
            this.cbofunding = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbofunding
            // 
            this.cbofunding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbofunding.FormattingEnabled = true;
            this.cbofunding.Location = new System.Drawing.Point(3, 3);
            this.cbofunding.Name = "cbofunding";
            this.cbofunding.Size = new System.Drawing.Size(193, 21);
            this.cbofunding.TabIndex = 6;
            // 
            // funding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbofunding);
            this.Name = "funding";
            this.Size = new System.Drawing.Size(200, 28);
            this.Load += new System.EventHandler(this.funding_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbofunding;

    }
}
