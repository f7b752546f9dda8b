using System.Data.SqlClient;

namespace finance_project.frmReport
{
    /// <summary>
    /// Voucher cover sheet (ใบปิดใบสำคัญ) of a public-utility set (type 08); see frmReportPoCoverDoc.
    /// </summary>
    public class frmReportPublicUtilityDoc : frmReportPoCoverDoc
    {
        public frmReportPublicUtilityDoc(string sid_log, string sproject_id, string spo_id_dept)
            : base(sid_log, sproject_id, spo_id_dept, "พิมพ์ใบปิดใบสำคัญค่าสาธารณูปโภค")
        {
        }

        internal override SqlDataReader QueryPoList(MyClass.QueryPo SQLPo, string id_login, string year, string keyword)
        {
            return SQLPo.QueryPoForPublicUtility(id_login, year, keyword);
        }
    }
}
