/*
 * Builds a SQL string in a reused StringBuilder and passes it to manageData.SelectByDataTable,
 * which returns the rows as a DataTable.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace finance_project.MyClass
{
    class QueryPoDetailPost
    {
        manageData mData = new manageData();
        StringBuilder sb = new StringBuilder();
        #region po_detail_post_by_po_main_id
        public DataTable PoDetailPostByID(string id_order)
        {
            sb.Remove(0, sb.Length);
            sb.Append("");
            return mData.SelectByDataTable(sb.ToString());

        }
        #endregion

    }
}
