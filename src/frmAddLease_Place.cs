namespace finance_project
{
    /// <summary>
    /// Guarantee data of lease contracts (frmMain, toolStripMenuItem1): frmAddContract_Pledge
    /// working on the lease rows of tb_detail_pledge (type_contract '3'). The caller passes no
    /// login, so user_update is left empty. (frmPoLease_Place is a different job: the asset unit's
    /// guarantee withdrawal PO, which takes the six session values.)
    /// </summary>
    public partial class frmAddLease_Place : frmAddContract_Pledge
    {
        public frmAddLease_Place()
            : base("", "3")
        {
            InitializeComponent();
        }
    }
}
