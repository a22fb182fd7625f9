using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz.Dictionary
{
    /// <summary>
    /// 字典目录树
    /// </summary>
    [Serializable()]
    public class FoundationCatalogListBiz : BaseInfoListBiz<FoundationCatalogListBiz, FoundationCatalogBiz>
    {
        public static FoundationCatalogListBiz Get()
        {
            return DataPortal.Fetch<FoundationCatalogListBiz>(new SingleCriteria<FoundationCatalogListBiz, string>(""));
        }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<FoundationCatalogListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM DSYS_Data_DictClass ORDER BY DC_WBS");
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    FoundationCatalogBiz item = new FoundationCatalogBiz();
                    item.Load(r);
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }

        protected override void DataPortal_Update()
        {
            Child_Update();
        }
        #endregion
    }
}
