/*
 * Saves the same final-balance record as the base class plus four extra amounts and two dates,
 * writing to JS_JiaFangFinalBalanceConfirm only when IsCommitAction is set. Saving a live object
 * deletes the row with its Id and inserts a full row that includes ZanDingMoney, YuLiuMoney,
 * JiaGongMatMoney, ZhiBaoMoney, TuJianDate and FangShuiDate. A deleted object only loses its row,
 * and DataPortal_Delete removes a row by a given id after the base delete has run. The added
 * properties follow the base pattern of comparing before storing and raising a change notice.
 */
using System;

using Csla;

using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Csla.Data;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;

namespace Jalvovia.CostAndPreBalanceBiz
{
    /// <summary>
    /// Shares its table with YZContractFinalBalanceInstanceBiz, whose insert leaves these six extra
    /// columns out, so rows saved by that class get whatever the table gives omitted columns.
    /// </summary>
    [Serializable]
    public class YZContractFinalBalanceInstanceBiz_SM : BaseYZContractFinalBalanceInstanceBiz<YZContractFinalBalanceInstanceBiz_SM>
    {
        #region Saveable Overridea
        protected override void SaveToDb()
        {
            // No statement runs unless IsCommitAction is true.
            if (this.IsCommitAction == false)
                return;

            string saveSql = "";
            // The connection comes from the Enterprise Library entry named Jalvovia. The single
            // SqlCommand is reused across statements, so parameters are cleared before each
            // statement.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // A deleted object removes its row and stops here; the insert below is skipped.
            if (this.IsDeleted)
            {
                saveSql = "DELETE FROM JS_JiaFangFinalBalanceConfirm WHERE  Id= @Id ";
                cmd.Parameters.Clear();
                cmd.CommandText = saveSql;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
                db.ExecuteNonQuery(cmd);


            }
            else if (IsCommitAction)
            {

                // Clearing any earlier row with this Id lets the insert below serve both a first
                // save and later edits.
                saveSql = " delete   JS_JiaFangFinalBalanceConfirm where  Id=@ID ";

                cmd.Parameters.Clear();
                cmd.CommandText = saveSql;
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
                db.ExecuteNonQuery(cmd);

                // The six extra columns sit at the end of both lists, in the same order as the
                // Parameters.Add calls that follow; keep all three in step when adding a column.
                saveSql = " Insert Into Js_JiaFangFinalBalanceConfirm " +
                         "  (Id,PrjId,PrjName,ContractId,ContractCode,ContractName,UnitId,UnitCode," +
                         "  UnitName,BizDate,BigCostomer,BalanceContent,BuildingArea,ContractMoney," +
                         "  BuildingType,SelfBuildingMoney," +
                         "  JiaZhiFBMoney,FinalBalanceMoney,SelfMoney,Target,JiazhiMoney,Target1,ReDoMoney," +
                         "  ChangeMoney,AddMoney,CompensationMoney,SealActualMoney," +
                         "  SelfMoney1,JiaZhiMoney1,ManageMoney,Memo,ReportPerson,ReportDate,ZanDingMoney,YuLiuMoney,JiaGongMatMoney," +
                          " ZhiBaoMoney, TuJianDate,FangShuiDate)" +
                         "" +
                          "" +
                   "  Values(" +
                        "@Id,@PrjId,@PrjName,@ContractId,@ContractCode,@ContractName,@UnitId,@UnitCode," +
                         "  @UnitName,@BizDate,@BigCostomer,@BalanceContent,@BuildingArea,@ContractMoney," +
                         "  @BuildingType,@SelfBuildingMoney," +
                         "  @JiaZhiFBMoney,@FinalBalanceMoney,@SelfMoney,@Target,@JiazhiMoney,@Target1,@ReDoMoney," +
                         "  @ChangeMoney,@AddMoney,@CompensationMoney,@SealActualMoney," +
                         "  @SelfMoney1,@JiaZhiMoney1,@ManageMoney,@Memo,@ReportPerson,@ReportDate,@ZanDingMoney,@YuLiuMoney," +
                         " @JiaGongMatMoney,@ZhiBaoMoney, @TuJianDate,@FangShuiDate)";



                cmd.Parameters.Clear();
                cmd.CommandText = saveSql;
                cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = Id;
                cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = PrjId;
                cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
                cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = ContractId;
                cmd.Parameters.Add("@ContractCode", SqlDbType.VarChar).Value = ContractCode;
                cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = ContractName;
                cmd.Parameters.Add("@UnitId", SqlDbType.VarChar).Value = UnitId;
                cmd.Parameters.Add("@UnitCode", SqlDbType.VarChar).Value = UnitCode;
                cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
                // BizDate is stored as year-month-day text, so its time of day is dropped.
                cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
                cmd.Parameters.Add("@BigCostomer", SqlDbType.VarChar).Value = BigCostomer;
                cmd.Parameters.Add("@BalanceContent", SqlDbType.VarChar).Value = BalanceContent;
                cmd.Parameters.Add("@BuildingArea", SqlDbType.Decimal).Value = BuildingArea;
                cmd.Parameters.Add("@ContractMoney", SqlDbType.Decimal).Value = ContractMoney;
                cmd.Parameters.Add("@BuildingType", SqlDbType.VarChar).Value = BuildingType;
                cmd.Parameters.Add("@SelfBuildingMoney", SqlDbType.Decimal).Value = SelfBuildingMoney;
                cmd.Parameters.Add("@JiaZhiFBMoney", SqlDbType.Decimal).Value = JiaZhiFBMoney;
                cmd.Parameters.Add("@FinalBalanceMoney", SqlDbType.Decimal).Value = FinalBalanceMoney;
                cmd.Parameters.Add("@SelfMoney", SqlDbType.Decimal).Value = SelfMoney;
                // Target and Target1 are read from their getters, so the stored values reflect
                // SelfMoney, JiazhiMoney and BuildingArea as they stand at save time.
                cmd.Parameters.Add("@Target", SqlDbType.Decimal).Value = Target;
                cmd.Parameters.Add("@JiazhiMoney", SqlDbType.Decimal).Value = JiazhiMoney;
                cmd.Parameters.Add("@Target1", SqlDbType.Decimal).Value = Target1;
                cmd.Parameters.Add("@ReDoMoney", SqlDbType.Decimal).Value = ReDoMoney;
                cmd.Parameters.Add("@ChangeMoney", SqlDbType.Decimal).Value = ChangeMoney;
                cmd.Parameters.Add("@AddMoney", SqlDbType.Decimal).Value = AddMoney;
                cmd.Parameters.Add("@CompensationMoney", SqlDbType.Decimal).Value = CompensationMoney;
                cmd.Parameters.Add("@SealActualMoney", SqlDbType.Decimal).Value = SealActualMoney;
                cmd.Parameters.Add("@SelfMoney1", SqlDbType.Decimal).Value = SelfMoney1;
                cmd.Parameters.Add("@JiaZhiMoney1", SqlDbType.Decimal).Value = JiaZhiMoney1;
                cmd.Parameters.Add("@ManageMoney", SqlDbType.Decimal).Value = ManageMoney;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;

                cmd.Parameters.Add("@ReportPerson", SqlDbType.VarChar).Value = ReportPerson;
                // ReportDate comes from the current day at save time rather than from a property,
                // so each save stamps it again.
                cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = DateTime.Now.ToString("yyyy-MM-dd");

                cmd.Parameters.Add("@ZanDingMoney", SqlDbType.Decimal).Value = ZanDingMoney;
                cmd.Parameters.Add("@YuLiuMoney", SqlDbType.Decimal).Value = YuLiuMoney;
                cmd.Parameters.Add("@JiaGongMatMoney", SqlDbType.Decimal).Value = JiaGongMatMoney;
                cmd.Parameters.Add("@ZhiBaoMoney", SqlDbType.Decimal).Value = ZhiBaoMoney;
                // Both SmartDate values are formatted as year-month-day and sent as text, the same
                // way as BizDate and ReportDate.
                cmd.Parameters.Add("@TuJianDate", SqlDbType.VarChar).Value = TuJianDate.ToString("yyyy-MM-dd");
                cmd.Parameters.Add("@FangShuiDate", SqlDbType.VarChar).Value = FangShuiDate.ToString("yyyy-MM-dd");
                db.ExecuteNonQuery(cmd);

                // These calls are reached only when both statements complete; an exception from
                // either one skips them.
                DoMarkAsOld();
                DoMarkClean();
            }
        }
        /// <summary>
        /// The base delete runs first, then the row with the given id is removed; an exception from
        /// the base call leaves this table unchanged.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);

            string saveSql = "";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            saveSql = "DELETE FROM JS_JiaFangFinalBalanceConfirm WHERE  Id= @Id ";
            cmd.Parameters.Clear();
            cmd.CommandText = saveSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
        #endregion
        /// <summary>
        /// Entered directly; no other setter derives this amount, and it is not subtracted from any
        /// total here.
        /// </summary>
        private decimal _ZanDingMoney = 0;
        /// <summary>
        /// 暂定金额
        /// </summary>
        [Jalvovia.Core.PropertyBind("其中暂定金额", 100, true, 11)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal ZanDingMoney
        {
            get { return _ZanDingMoney; }
            set
            {
                if (_ZanDingMoney != value)
                {
                    _ZanDingMoney = value;
                    this.PropertyHasChanged("ZanDingMoney");
                }
            }
        }
        /// <summary>
        /// Stored independently like ZanDingMoney; no other amount in this class reads it.
        /// </summary>
        private decimal _YuLiuMoney = 0;
        /// <summary>
        /// 预留金额
        /// </summary>
        [Jalvovia.Core.PropertyBind("其中预留金额", 100, true, 11)]
        [Summary(SummaryType.Sum, "{0:n}")]
        public decimal YuLiuMoney
        {
            get { return _YuLiuMoney; }
            set
            {
                if (_YuLiuMoney != value)
                {
                    _YuLiuMoney = value;
                    this.PropertyHasChanged("YuLiuMoney");
                }
            }
        }
        /// <summary>
        /// Carries no PropertyBind or Summary attribute, unlike ZanDingMoney and YuLiuMoney, but it
        /// is still written with every insert.
        /// </summary>
        private decimal _JiaGongMatMoney = 0;
        /// <summary>
        /// 加工材料类
        /// </summary>
        public decimal JiaGongMatMoney
        {
            get { return _JiaGongMatMoney; }
            set
            {
                if (_JiaGongMatMoney != value)
                {
                    _JiaGongMatMoney = value;

                    this.PropertyHasChanged("JiaGongMatMoney");
                }
            }
        }
        /// <summary>
        /// Like JiaGongMatMoney, it has no display attributes and takes no part in any derived
        /// amount.
        /// </summary>
        private decimal _ZhiBaoMoney = 0;
        /// <summary>
        /// 质保金
        /// </summary>
        public decimal ZhiBaoMoney
        {
            get { return _ZhiBaoMoney; }
            set
            {
                if (_ZhiBaoMoney != value)
                {
                    _ZhiBaoMoney = value;

                    this.PropertyHasChanged("ZhiBaoMoney");
                }
            }
        }
        /// <summary>
        /// Starts as a default SmartDate. The setter compares with the SmartDate inequality
        /// operator, so assigning an equal date raises no change notice.
        /// </summary>
        private SmartDate _TuJianDate=new SmartDate();
        /// <summary>
        /// 图建日期
        /// </summary>
        public SmartDate TuJianDate
        {
            get { return _TuJianDate; }
            set
            {
                if (_TuJianDate != value)
                {
                    _TuJianDate = value;

                    this.PropertyHasChanged("TuJianDate");
                }
            }
        }
         /// <summary>
         /// Follows the same compare-then-notify pattern as TuJianDate and is saved as
         /// year-month-day text in the FangShuiDate column.
         /// </summary>
         private SmartDate _FangShuiDate=new SmartDate();
        /// <summary>
        /// 竣工日期
        /// </summary>
        public SmartDate FangShuiDate
        {
            get { return _FangShuiDate; }
            set
            {
                if (_FangShuiDate != value)
                {
                    _FangShuiDate = value;

                    this.PropertyHasChanged("FangShuiDate");
                }
            }
        }
    }
}
