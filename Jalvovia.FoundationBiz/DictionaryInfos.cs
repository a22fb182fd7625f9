using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 一个字典类的字典项
    /// </summary>
    [Serializable()]
    public class DictionaryInfos : EditTreeList<DictionaryInfos, DictionaryInfo>
    {

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<DictionaryInfos, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM DSYS_Data_DictInfo WHERE DI_DCID = @DI_DCID ORDER BY DI_WBS");
            db.AddInParameter(command, "DI_DCID", DbType.String, criteria.Value);
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    DictionaryInfo item = new DictionaryInfo();
                    item.Load(r);
                    item.DoMarkAsChild();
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
