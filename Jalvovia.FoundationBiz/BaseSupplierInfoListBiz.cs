/*
 * Loads the suppliers of one project into a CSLA list of supplier objects C. GetSupplierList runs
 * the fetch through the data portal, DataPortal_Fetch turns the matching rows, ordered by SI_Code,
 * into new items, and DataPortal_Update saves the children through Child_Update.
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
    /// 工程的供货商列表的共同部分
    /// </summary>
    [Serializable()]
    public abstract class BaseSupplierInfoListBiz<T, C> : BaseInfoListBiz<T, C>
        where T : BaseSupplierInfoListBiz<T, C>
        where C : BaseSupplierInfoBiz<C>, new()
    {
        /// <summary>
        /// 取工程的供货商
        /// </summary>
        public static T GetSupplierList(string prjId)
        {
            T list = DataPortal.Fetch<T>(new SingleCriteria<T, string>(prjId));
            // The fetch receives only the criteria, so the project id is copied onto the returned
            // list here.
            list.PrjId = prjId;
            return list;
        }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<T, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_Prj_Supplier WHERE SI_PrjID = @SI_PrjID ORDER BY SI_Code");
            db.AddInParameter(command, "SI_PrjID", DbType.String, criteria.Value);
            // List-changed events are off while rows are added, so no event fires for each row.
            // Each item is loaded first and then marked old, so that it counts as an existing row
            // rather than a new one.
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    C item = new C();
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
