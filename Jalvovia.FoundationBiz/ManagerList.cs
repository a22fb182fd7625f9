/*
 * Loads and saves the manager rows that belong to one subcontractor, found by FM_MID. GetList
 * fetches them through the data portal and NewList starts an empty list; both mark the list as a
 * child so it is saved together with its parent through SaveChildren.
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
    /// 分包商的管理人员列表
    /// </summary>
    [Serializable()]
    public class ManagerList : BaseInfoListBiz<ManagerList, ManagerBiz>
    {
        /// <summary>
        /// 新分包商的空列表
        /// </summary>
        public static ManagerList NewList(string mid)
        {
            // Built directly, without the data portal or a query, so the list starts with no
            // items.
            ManagerList list = new ManagerList();
            list.MarkAsChild();
            return list;
        }

        /// <summary>
        /// 取分包商的管理人员
        /// </summary>
        public static ManagerList GetList(string mid)
        {
            // The child flag is set on the list the portal returns, after its fetch has run.
            ManagerList list = DataPortal.Fetch<ManagerList>(new SingleCriteria<ManagerList, string>(mid));
            list.MarkAsChild();
            return list;
        }

        /// <summary>
        /// 随分包商一起保存
        /// </summary>
        internal void SaveChildren()
        {
            // Delegates to Child_Update, the same call DataPortal_Update makes, so saving with the
            // parent and saving the list alone take one path.
            Child_Update();
        }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<ManagerList, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM BINF_FenBao_Manager WHERE FM_MID = @FM_MID ORDER BY FM_ID");
            db.AddInParameter(command, "FM_MID", DbType.String, criteria.Value);
            // List-changed events stay off while rows are added, so bound views get no event per
            // row, and are turned back on at the end; rows arrive in FM_ID order.
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    ManagerBiz item = new ManagerBiz();
                    item.Load(r);
                    // DoMarkAsChild and DoMarkAsOld run on each item before Add, the list's
                    // counterpart to the MarkAsChild and MarkOld calls ManagerBiz makes itself.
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
