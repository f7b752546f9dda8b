namespace finance_project
{
    partial class frmAddLease_Place
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmAddLease_Place
            // 
            this.Name = "frmAddLease_Place";
            this.Text = "ข้อมูลหลักประกันสัญญาเช่า";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
