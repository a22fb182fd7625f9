/*
 * Loads one project's acceptance-division rows, ordered by ZL_WBS, as QualityUnitProject children,
 * and saves edits through the inherited Child_Update.
 */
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
    /// 质量工程师审核单位工程：工程的质量验收划分及验收情况
    /// </summary>
    [Serializable()]
    public class QualityUnitProjectList : EditTreeList<QualityUnitProjectList, QualityUnitProject>
    {

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<QualityUnitProjectList, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM ZL_UnitProjectDivide WHERE ZL_PrjID = @ZL_PrjID ORDER BY ZL_WBS");
            db.AddInParameter(command, "ZL_PrjID", DbType.String, criteria.Value);
            // Change events are switched off during the bulk Add and turned back on afterwards, so
            // bound views see one loaded list rather than one event per row.
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    QualityUnitProject item = new QualityUnitProject();
                    item.Load(r);
                    // Each item is marked as a child of this list and as old, so only later edits
                    // make it dirty and a save updates rather than inserts.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }

        protected override void DataPortal_Update()
        {
            // Delegates to the inherited list-level Child_Update, which passes the children on to
            // CSLA's child data portal; for each QualityUnitProject that ends in its Child_Update.
            Child_Update();
        }
        #endregion
    }
}
