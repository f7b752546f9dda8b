namespace finance_project.MyControl
{
    partial class TypePurchasingControl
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
            this.cboPurchasing = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cboPurchasing
            // 
            this.cboPurchasing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPurchasing.FormattingEnabled = true;
            this.cboPurchasing.Location = new System.Drawing.Point(2, 2);
            this.cboPurchasing.Name = "cboPurchasing";
            this.cboPurchasing.Size = new System.Drawing.Size(106, 21);
            this.cboPurchasing.TabIndex = 0;
            // 
            // TypePurchasingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboPurchasing);
            this.Name = "TypePurchasingControl";
            this.Size = new System.Drawing.Size(110, 25);
            this.Load += new System.EventHandler(this.TypePurchasingControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cboPurchasing;
    }
}
