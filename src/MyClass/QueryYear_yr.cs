using System.Data;

namespace finance_project.MyClass
{
    class QueryYear_yr
    {
        /// <summary>
        /// The budget years (yr_id "66", yr_detail "2566"), newest first, so a combo bound to it
        /// starts on the newest year.
        /// </summary>
        public DataTable dtYear_id
        {
            get
            {
                manageData mData = new manageData();
                return mData.SelectByDataTable("SELECT yr_id, yr_detail FROM ref_y ORDER BY yr_id DESC");
            }
        }
    }
}
