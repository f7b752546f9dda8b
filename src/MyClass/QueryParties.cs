using System.Data;

namespace finance_project.MyClass
{
    /// <summary>
    /// The vendors of one order under the name the newer forms use; the query is
    /// SelectPartiesById.PartiesTable (columns ref_parties_id, parties_name).
    /// </summary>
    class QueryParties : SelectPartiesById
    {
        public DataTable PartiesDatable(string sproject_id, string spo_id_dept)
        {
            return PartiesTable(sproject_id, spo_id_dept);
        }
    }
}
