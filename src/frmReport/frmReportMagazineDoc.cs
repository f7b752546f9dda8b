using System.Data.SqlClient;

namespace finance_project.frmReport
{
    /// <summary>
    /// Voucher cover sheet (ใบปิดใบสำคัญ) of a journal-subscription set (type 09); see frmReportPoCoverDoc.
    /// </summary>
    public class frmReportMagazineDoc : frmReportPoCoverDoc
    {
        public frmReportMagazineDoc(string sid_log, string sproject_id, string spo_id_dept)
            : base(sid_log, sproject_id, spo_id_dept, "พิมพ์ใบปิดใบสำคัญค่าสมาชิกวารสาร")
        {
        }

        internal override SqlDataReader QueryPoList(MyClass.QueryPo SQLPo, string id_login, string year, string keyword)
        {
            return SQLPo.QueryPoForMagazine(id_login, year, keyword);
        }
    }
}
