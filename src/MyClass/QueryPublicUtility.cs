using System.Data.SqlClient;

namespace finance_project.MyClass
{
    class QueryPublicUtility
    {
        string name_type_publicutility;

        /// <summary>Looks up the name of one public-utility type (tb_type_publicutility).</summary>
        public QueryPublicUtility(string id_type_publicutility)
        {
            manageData mData = new manageData();
            object name = mData.ExcuteByScalar("SELECT name_type_publicutility FROM tb_type_publicutility WHERE id_type_publicutility = @id",
                new SqlParameter("@id", id_type_publicutility ?? ""));
            // No row gives null, shown as an empty name.
            name_type_publicutility = name == null ? "" : name.ToString();
        }

        public string NameTypePublicUtility
        {
            get { return name_type_publicutility; }
        }
    }
}
