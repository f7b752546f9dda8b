/*
 * Returns every type_po row's id and detail, ordered by id, as a DataTable from manageData.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace finance_project.MyClass {
    class QueryTypePo {

        manageData mData = new manageData();
        StringBuilder sb = new StringBuilder();

        public DataTable SelectAllTypePo() {
            // Clears the shared builder so a repeated call does not append to the earlier query.
            sb.Remove(0,sb.Length);
            sb.Append("SELECT type_po_id, type_po_detail FROM type_po");
            sb.Append(" ORDER BY type_po_id");
            return mData.SelectByDataTable(sb.ToString());
        }
    }
}
