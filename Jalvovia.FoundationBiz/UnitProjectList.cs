/*
 * Holds one project's whole quality-acceptance breakdown as a flat editable list of
 * UnitProjectDivide nodes, fetched in WBS order. GetNewWbs computes the next child code in memory
 * from the loaded items. The list saves through its child update path, which writes the nodes' own
 * rows.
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
    /// 工程的质量验收划分(单位工程分解树)
    /// </summary>
    [Serializable()]
    public class UnitProjectList : EditTreeList<UnitProjectList, UnitProjectDivide>
    {

        /// <summary>
        /// 上级 pwbs 之下的下一个编码：上级编码加五位顺序号(已用的最大号加一)
        /// </summary>
        public string GetNewWbs(string pwbs)
        {
            // A null parent is treated as the root prefix "", so top-level codes are five digits
            // long.
            pwbs = pwbs ?? string.Empty;
            int max = 0;
            foreach (UnitProjectDivide item in this)
            {
                int n;
                // Only direct children count: the code must be exactly the parent length plus five
                // and start with the parent. For example, for parent "01" with items "0100002" and
                // "010000201", only "0100002" qualifies, so max is 2 and the result is "0100003".
                if (item.Wbs != null && item.Wbs.Length == pwbs.Length + 5 && item.Wbs.StartsWith(pwbs)
                    && int.TryParse(item.Wbs.Substring(pwbs.Length), out n) && n > max)
                    max = n;
            }
            return pwbs + (max + 1).ToString("00000");
        }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<UnitProjectList, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM ZL_UnitProjectDivide WHERE ZL_PrjID = @ZL_PrjID ORDER BY ZL_WBS");
            db.AddInParameter(command, "ZL_PrjID", DbType.String, criteria.Value);
            // List-changed events are suppressed while rows are added in bulk and switched back on
            // afterwards.
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    UnitProjectDivide item = new UnitProjectDivide();
                    item.Load(r);
                    // Marking each item as a child and as old lets the list treat it as an
                    // existing stored row rather than a new insert.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }

        protected override void DataPortal_Update()
        {
            // Saving the list runs its Child_Update.
            Child_Update();
        }
        #endregion
    }
}
