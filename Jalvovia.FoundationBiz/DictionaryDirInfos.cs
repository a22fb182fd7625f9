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
    /// WBS模板目录树
    /// </summary>
    [Serializable()]
    public class DictionaryDirInfos : EditTreeList<DictionaryDirInfos, DictionaryDirInfo>
    {

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<DictionaryDirInfos, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_WBSTemplateDir WHERE WT_PrjID = @WT_PrjID ORDER BY WT_WBS");
            db.AddInParameter(command, "WT_PrjID", DbType.String, criteria.Value);
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    DictionaryDirInfo item = new DictionaryDirInfo();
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
