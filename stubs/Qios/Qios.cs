// Stand-in for the Qios DevSuite namespace: three files (frmMenuTypePo, frmParties,
// frm_result_money) have `using Qios.DevSuite.Components;` but use nothing from it, so the
// namespace only has to exist.
namespace Qios.DevSuite.Components
{
    internal class QiosPlaceholder
    {
    }
}
