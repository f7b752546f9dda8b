using System.Data.SqlClient;

namespace finance_project.frmReport
{
    /// <summary>
    /// Voucher cover sheet (ใบปิดใบสำคัญ) of a university-car support set (type 10); see frmReportPoCoverDoc.
    /// </summary>
    public class frmReportSupportNormetoDoc : frmReportPoCoverDoc
    {
        public frmReportSupportNormetoDoc(string sid_log, string sproject_id, string spo_id_dept)
            : base(sid_log, sproject_id, spo_id_dept, "พิมพ์ใบปิดใบสำคัญค่าสนับสนุนรถมหาวิทยาลัย")
        {
        }

        internal override SqlDataReader QueryPoList(MyClass.QueryPo SQLPo, string id_login, string year, string keyword)
        {
            return SQLPo.QueryPoForSupportNormeto(id_login, year, keyword);
        }
    }
}
