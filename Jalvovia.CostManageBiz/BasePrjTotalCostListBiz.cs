/*
 * Loads one row per cost line for a project month from ST_PrjTotalCost_Get, with the YS, MB and SJ
 * amounts for the month and in total. Get passes an L instance as its own criteria, and
 * DataPortal_Fetch copies that instance's project, year and month before reading.
 */
using System;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 项目成本月汇总表的行：按汇总表模板(CB_PrjTotalCostTemplate)逐行取该项目该月的预算、目标与实际金额
    /// </summary>
    [Serializable]
    public class BasePrjTotalCostListBiz<L> : BaseSubListBiz<L, PrjTotalCosItem>
        where L : BasePrjTotalCostListBiz<L>
    {
        private int _BizYear = DateTime.Now.Year;
        private int _BizMonth = DateTime.Now.Month;

        public int BizYear
        {
            get { return _BizYear; }
            set { _BizYear = value; }
        }

        public int BizMonth
        {
            get { return _BizMonth; }
            set { _BizMonth = value; }
        }

        public static L Get(L criteria)
        {
            // Callers set PrjId, BizYear and BizMonth on a new list and pass it in as the
            // criteria.
            return DataPortal.Fetch<L>(criteria);
        }

        protected void DataPortal_Fetch(L criteria)
        {
            // Kept on the loaded list so it records which project month it holds.
            PrjId = criteria.PrjId;
            BizYear = criteria.BizYear;
            BizMonth = criteria.BizMonth;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetStoredProcCommand("ST_PrjTotalCost_Get");
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, criteria.PrjId);
            db.AddInParameter(cmd, "@BizYear", System.Data.DbType.Int32, criteria.BizYear);
            db.AddInParameter(cmd, "@BizMonth", System.Data.DbType.Int32, criteria.BizMonth);
            // List change events are paused while rows are added in bulk.
            RaiseListChangedEvents = false;
            using (SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (sdr.Read())
                {
                    PrjTotalCosItem item = new PrjTotalCosItem();
                    // Each row gets a new Guid, so the Ids are not stable between fetches.
                    item.Id = Guid.NewGuid().ToString();
                    item.CostCode = sdr.GetString("CostCode");
                    item.CostName = sdr.GetString("CostName");
                    // SafeDataReader returns 0 for a null decimal column, so a missing amount
                    // loads as 0 rather than failing.
                    item.YSTheMoney = sdr.GetDecimal("YSTheMoney");
                    item.YSTotalMoney = sdr.GetDecimal("YSTotalMoney");
                    item.MBTheMoney = sdr.GetDecimal("MBTheMoney");
                    item.MBTotalMoney = sdr.GetDecimal("MBTotalMoney");
                    item.SJTheMoney = sdr.GetDecimal("SJTheMoney");
                    item.SJTotalMoney = sdr.GetDecimal("SJTotalMoney");
                    item.DoMarkClean();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
    }
}
