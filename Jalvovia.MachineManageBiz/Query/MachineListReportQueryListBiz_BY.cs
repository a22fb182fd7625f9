/*
 * Builds the machine ledger list for one project from two sources: the current machines of
 * jx_machineList and the scrapped machines recorded through JX_MachineBaoFeiCanUse. The rows
 * become MachineListAllQueryItem_BY items in ResultList. Unlike the period reports, this query has
 * no date filter, and only the project id narrows the rows. Both halves of the UNION ALL supply
 * the same column names, and the read loop maps them onto item properties one by one.
 */
using System;
using System.Linq;
using System.Text;
using Csla;
using Jalvovia.Core;
using Jalvovia.BizSelect;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using Csla.Data;


namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械台账清单报表
    /// </summary>
    [Serializable]
    public class MachineListReportQueryListBiz_BY : SavableListReportQueryBiz<MachineListReportQueryListBiz_BY, MachineListAllQueryItem_BY>
    {
        protected override void DataPortal_Fetch(MachineListReportQueryListBiz_BY biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The first branch takes a machine when either PrjId or UnitId equals @PrjId, and it
            // reports UPdateDate as InDate. The second branch fills the columns that the scrap
            // tables lack with constants: Weight is 0, Address, CheckDate and UnitName are empty,
            // and ComeFrom and MatState are fixed literals, with BizDate as InDate. Every row has
            // OutDate NULL.
            string sqlCommand = @"select * from 
                            (
                            select Id,MatId,MatCode,PrjId,PrjName,MatName,MatType,MatUnit,MatClass,Factory,FactoryId,FactoryMonth,Weight,Power,Address,CheckDate,
                            UnitName,OriginalValue,NowValue,ComeFrom,MatState,Memo,UPdateDate as InDate ,null as OutDate from jx_machineList a where (a.PrjId=@PrjId or a.UnitId=@PrjId )
                            Union ALL
                            select a.Id,MatId,MatCode,a.PrjId,PrjName,a.MatName,MatType,MatUnit,MatClass,Factory,FactoryId,FactoryMonth,0 as Weight,Power,'' as Address,'' as CheckDate,
                          '' as  UnitName,OriginalValue,NowValue,'自有' as ComeFrom,'报废' as MatState,Memo,BizDate as InDate ,null as OutDate from 
                            [JX_MachineBaoFeiCanUse] a Left join JX_MachineBaoFeiRecord b on a.JxId=b.LinkID
                             where a.PrjId=@PrjId
                         
							)a ";

            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjID", DbType.String, biz.prjId);

            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(dbCommand));
            while (sdr.Read())
            {
                MachineListAllQueryItem_BY item = new MachineListAllQueryItem_BY();
                // SafeDataReader maps NULL text to an empty string and NULL numbers to zero.
                item.Id = sdr.GetString("ID");
                item.MatID = sdr.GetString("MatID");
                item.MatCode = sdr.GetString("MatCode");
                item.MatName = sdr.GetString("MatName");
                item.UnitName = sdr.GetString("UnitName");
                item.PrjId = sdr.GetString("PrjId");
                item.PrjName = sdr.GetString("PrjName");
                item.MatUnit = sdr.GetString("MatUnit");
                item.MatClass = sdr.GetString("MatClass");
                item.MatType = sdr.GetString("MatType");
                item.Factory = sdr.GetString("Factory");
                item.FactoryID = sdr.GetString("FactoryId");
                item.FactoryMonth = sdr.GetString("FactoryMonth");
                item.OriginalValue = sdr.GetDecimal("OriginalValue");
                item.Weight = sdr.GetDecimal("Weight");
                item.Address = sdr.GetString("Address");
                item.Power = sdr.GetString("Power");
                item.NowValue = sdr.GetDecimal("NowValue");
                item.Memo = sdr.GetString("Memo");
                item.CheckDate = sdr.GetString("CheckDate");
                item.MatState = sdr.GetString("MatState");
                item.ComeFrom = sdr.GetString("ComeFrom");
                // If reading InDate as a DateTime throws, InDate falls back to a SmartDate made
                // from a null DateTime? instead of ending the whole fetch.
                try
                {
                    item.InDate = sdr.GetDateTime("InDate");
                }
                catch
                {
                    item.InDate = (SmartDate)(DateTime?)null;
                }
                // The query always returns OutDate as NULL. Its read is guarded the same way and
                // uses the same null SmartDate fallback.
                try
                {
                    item.OutDate = sdr.GetString("OutDate");
                }
                catch
                {
                    item.OutDate = (SmartDate)(DateTime?)null;
                }
                item.DoMarkAsOld();
                item.DoMarkClean();
                this.ResultList.Add(item);
            }
            sdr.Close();
        }
    }
}
