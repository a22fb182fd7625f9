/*
 * Fetches contract-measurement report rows for one project and period, split by subcontractor
 * type, from a stored procedure into ResultList. Flag picks the procedure, and FBType is sent as
 * @FenBaoType. The criteria object passed to DataPortal_Fetch supplies the project, period and
 * code. Each row becomes a ContractCostQueryItem whose PrjName comes from the criteria and whose
 * BizDate comes from the instance running the fetch, not from the row.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using Csla.Validation;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;

namespace Jalvovia.CostManageBiz.Query.Item
{
    /// <summary>
    /// 按照分包公司分开成本测算中的合同计量
    /// </summary>
    [Serializable()]
    public class ContractCostQueryItemByFenBao : SavableListReportQueryBiz<ContractCostQueryItemByFenBao, ContractCostQueryItem>
    {
        /// <summary>
        /// Defaults to 0, which selects ST_CostFactInput2Calc_FenBao in DataPortal_Fetch.
        /// </summary>
        private int _Flag = 0;
        private int _FBType;

        public int Flag
        {
            get
            {
                return _Flag;
            }
            set
            {
                _Flag = value;
            }
        }

        public int FBType
        {
            get { return _FBType; }
            set { _FBType = value; }
        }

        protected override void DataPortal_Fetch(ContractCostQueryItemByFenBao biz)
        {
            // The "Jalvovia" connection must be configured for DatabaseFactory, or creating the
            // database fails before any parameter is added.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = null;
            // The parameters below are added to whichever command Flag selected.
            if (biz.Flag == 0)
                cmd = db.GetStoredProcCommand("ST_CostFactInput2Calc_FenBao");  //在成本测算利润表页面点击查看调用的视图
            if (biz.Flag == 1)                                                  //在月经营业务查询页面点击查看调用的视图
                cmd =  db.GetStoredProcCommand("");
            
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, biz.PrjId);
            // Dates are sent as strings in yyyy-MM-dd form: a four-digit year, then a two-digit
            // month and day. The time of day is dropped.
            db.AddInParameter(cmd, "@BeginDate", System.Data.DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@EndDate", System.Data.DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(cmd, "@FenBaoType",System.Data.DbType.Int32,biz.FBType);
            db.AddInParameter(cmd, "@Code", System.Data.DbType.String, biz.Code);

            // SafeDataReader returns defaults instead of throwing on DBNull, so a null Memo reads
            // as an empty string and a null amount reads as 0.
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd));
            while (sdr.Read())
            {
                ContractCostQueryItem item = new ContractCostQueryItem();
                // The Id comes from the procedure's result, unlike the fresh Guid used for
                // template items.
                item.Id = sdr.GetString("Id");
                item.PrjName = biz.PrjName;
                item.UnitName = sdr.GetString("UnitName");
                item.BizYear = sdr.GetInt32("BizYear");
                item.BizMonth = sdr.GetInt32("BizMonth");
                item.ContractId = sdr.GetString("ContractId");
                item.ContractName = sdr.GetString("ContractName");
                item.JiafangProjectValue = sdr.GetDecimal("JiafangProjectValue");
                item.JiafangChangeValue = sdr.GetDecimal("JiafangChangeValue");
                item.JiafangCompensationValue = sdr.GetDecimal("JiafangCompensationValue");
                item.JiafangAffirmValue = sdr.GetDecimal("JiafangAffirmValue");
                item.OtherMoney = sdr.GetDecimal("OtherMoney");
                item.TaxMoney = sdr.GetDecimal("TaxMoney");
                item.ScheduleDescription = sdr.GetString("ScheduleDescription");
                item.Memo = sdr.GetString("Memo");
                // BizDate is read from the instance running the fetch, not from biz, so every row
                // gets the same value.
                item.BizDate = BizDate;
                // Rows are appended in the order the procedure returns them.
                ResultList.Add(item);
            }
            sdr.Close();
        }
    }
}
