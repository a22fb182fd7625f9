// Used by Jalvovia.CostAndPreBalanceForm's owner final balance forms: whether the project (para1) has more than one
// active owner contract (YWHT_YZPACT); with only one the forms fill it in without asking.
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class IsExistMoreContract
    {
        private string _para1 = "";
        /// <summary>
        /// 项目Id
        /// </summary>
        public string para1
        {
            get { return _para1; }
            set { _para1 = value; }
        }

        public static bool Exists(IsExistMoreContract para)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM YWHT_YZPACT WHERE FA_PrjID=@PrjId AND FA_PactState=1");
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = para.para1;
            return Convert.ToInt32(db.ExecuteScalar(cmd)) > 1;
        }
    }
}
