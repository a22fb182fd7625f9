/*
 * Line list of a turnover-material amortization bill, saved along with that bill. Its static Get
 * builds the lines that open a new period for one project: it finds that project's most recent
 * bill dated before the requested year and month and turns each of its lines into a new line. The
 * criteria argument is another instance, used only to carry PrjId, Year and Month.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 周转材料摊销明细列表，随摊销单保存
    /// </summary>
    [Serializable]
    public class ZZMatAmortizeList : BaseSubListBiz<ZZMatAmortizeList, ZZMatAmortizeItem>
    {
        /// <summary>
        /// Year and Month setters raise no change notice; Get reads these fields only as the period
        /// to look back from.
        /// </summary>
        private int _Year = 0;
        private int _Month = 0;

        public ZZMatAmortizeList()
        {
            MarkAsChild();
        }

        /// <summary>
        /// 摊销年
        /// </summary>
        public int Year
        {
            get { return _Year; }
            set { _Year = value; }
        }

        /// <summary>
        /// 摊销月
        /// </summary>
        public int Month
        {
            get { return _Month; }
            set { _Month = value; }
        }

        /// <summary>
        /// 本期摊销明细：由项目在本期之前最近一期的摊销单结转，上期原值、净值为该期的本期原值、净值，
        /// 累计摊销额为原值减净值，本期原值、摊销率沿用
        /// </summary>
        public static ZZMatAmortizeList Get(ZZMatAmortizeList criteria)
        {
            ZZMatAmortizeList list = new ZZMatAmortizeList();
            list.PrjId = criteria.PrjId;
            list.Year = criteria.Year;
            list.Month = criteria.Month;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Only the project's bills dated strictly before the period count, and only the latest
            // such period. If that period has several bills, lines from all of them are returned.
            // With no earlier bill, the max is null, no row matches and the list comes back empty.
            DbCommand cmd = db.GetSqlStringCommand("select s.MatId, s.MatName, s.MatCode, s.MatUnit, s.Reate, s.Amount, s.ThisOriValue, s.ThisNetValue "
                + "from Mat_ZZMatAmortize_Sub s inner join Mat_ZZMatAmortize m on m.Id=s.MId "
                + "where m.PrjId=@PrjId and m.BizYear*100+m.BizMonth=(select max(BizYear*100+BizMonth) from Mat_ZZMatAmortize where PrjId=@PrjId and BizYear*100+BizMonth<@Period) "
                + "order by s.MatCode");
            db.AddInParameter(cmd, "@PrjId", DbType.String, criteria.PrjId);
            // The period key is Year*100+Month, so month 12 of one year (Y*100+12) sorts below
            // month 1 of the next ((Y+1)*100+1).
            db.AddInParameter(cmd, "@Period", DbType.Int32, criteria.Year * 100 + criteria.Month);
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                ZZMatAmortizeItem item = new ZZMatAmortizeItem();
                // Each carried line gets a fresh GUID and never reuses the earlier bill's line id.
                item.Id = Guid.NewGuid().ToString();
                item.MatId = reader.GetString("MatId");
                item.MatName = reader.GetString("MatName");
                item.MatCode = reader.GetString("MatCode");
                item.MatUnit = reader.GetString("MatUnit");
                item.Reate = reader.GetDecimal("Reate");
                item.Amount = reader.GetDecimal("Amount");
                item.PreOriValue = reader.GetDecimal("ThisOriValue");
                item.PreNetValue = reader.GetDecimal("ThisNetValue");
                // The new period opens with nothing amortized: the original and net values equal
                // the previous period's closing ones, and ThisAmortizeValue stays 0.
                item.ThisOriValue = item.PreOriValue;
                item.TotalAmortizeValue = item.PreOriValue - item.PreNetValue;
                item.ThisNetValue = item.PreNetValue;
                list.Add(item);
            }
            reader.Close();
            return list;
        }
    }
}
