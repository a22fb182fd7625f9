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
    /// 费用科目树(YWCB_CostSubject)
    /// </summary>
    [Serializable()]
    public class CostSubjectList : EditTreeList<CostSubjectList, CostSubject>
    {

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<CostSubjectList, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM YWCB_CostSubject ORDER BY Ja_Wbs");
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    CostSubject item = new CostSubject();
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
