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
    /// 自定义模板目录树
    /// </summary>
    [Serializable()]
    public class CustomTemplateList : EditTreeList<CustomTemplateList, CustomTemplateItem>
    {

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<CustomTemplateList, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_CustomTemplate WHERE CT_PrjID = @CT_PrjID ORDER BY CT_WBS");
            db.AddInParameter(command, "CT_PrjID", DbType.String, criteria.Value);
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    CustomTemplateItem item = new CustomTemplateItem();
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
