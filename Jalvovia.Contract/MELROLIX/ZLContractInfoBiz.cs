/*
 * Defines the lease contract object, a safety-fee report query, and the machinery line type held
 * in the lease contract's machinery list. ZLContractInfoBiz closes the generic lease base class on
 * itself and only tightens validation. SafeFeeQueryBiz passes itself to the data portal as
 * criteria, and the datasets on the returned object are copied back onto the caller. ConMachInfo
 * lines are written by the lease base class's save, which stores MachPrice as the day fee and
 * MachTotalPrice as the month fee.
 */
using System;
using Jalvovia.Core;
using Csla;
using Jalvovia.BizSelect;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Contract.MELROLIX
{
    /// <summary>
    /// 租赁合同主体业务对象（父子业务类结构）
    /// </summary>
    [Serializable]
    public class ZLContractInfoBiz : CustomZLContractInfoBiz<ZLContractInfoBiz>
    {
        /// <summary>
        /// The same checks as the base class, plus a required attachment, which is missing when
        /// HasAttach is 0.
        /// </summary>
        public override bool DoValidate()
        {
            // Missing field names are collected into one comma-separated string, so all gaps are
            // reported at once; for example, an empty Code, a null ContractMoney and a HasAttach
            // of 0 produce 合同编码,合同金额,合同附件 为必填项。
            string result = string.Empty;

            // The master contract code counts as missing only for a supplementary agreement (flag
            // 1); with any other flag an empty Con_MCode passes.
            if (this.ContractProtol == 1)
            {
                if (string.IsNullOrEmpty(this.Con_MCode)) result += "主合同编码,";
            }

            if (string.IsNullOrEmpty(this.Code)) result += "合同编码,";
            if (string.IsNullOrEmpty(this.contractName)) result += "合同名称,";
            if (string.IsNullOrEmpty(this.ContractType)) result += "合同类型,";
            if (string.IsNullOrEmpty(this.prjName)) result += "项目名称,";
            if (string.IsNullOrEmpty(this.YiFangName)) result += "乙方名称,";
            // BizDate is a SmartDate, a value type that is never null, so an unset date is
            // detected with IsEmpty rather than a null test.
            if (this.BizDate.IsEmpty) result += "签约日期,";
            if (this.ContractMoney == null) result += "合同金额,";
            // This entry has no trailing comma, unlike the others, because it is always appended
            // last.
            if (this.HasAttach == 0) result += "合同附件";

            // A failed check is reported only by the thrown exception, never by returning false.
            if (!string.IsNullOrEmpty(result))
            {
                result += " 为必填项。";
                throw new Exception(result);
            }
            return true;
        }
    }
}

namespace Jalvovia.Contract
{
    /// <summary>
    /// 存储安全费数据
    /// </summary>
    public class SafeFeeQueryBiz : CustomReportQueryBiz<SafeFeeQueryBiz>
    {
        public SafeFeeQueryBiz()
        {
        }
        /// <summary>
        /// Holds the subcontract rows from the second query, while the inherited MasterDataset
        /// holds the owner contract rows.
        /// </summary>
        private DataSet _SlaveDataset;

        public DataSet SlaveDataset
        {
            get { return _SlaveDataset; }
            set { _SlaveDataset = value; }
        }

        /// <summary>
        /// Fetches through the data portal with this object as the criteria, then copies both
        /// result sets back onto this instance.
        /// </summary>
        public override bool Execute()
        {
            // Clearing first also empties the tables of any dataset a caller still holds before
            // the reference is replaced below.
            if (MasterDataset != null) MasterDataset.Clear();
            if (MasterDataset != null) MasterDataset.Clear();
            // The portal returns a separate instance, so its datasets must be assigned back here
            // for callers of this object to see the results.
            SafeFeeQueryBiz biz = DataPortal.Fetch<SafeFeeQueryBiz>(this);
            MasterDataset = biz.MasterDataset;
            SlaveDataset = biz.SlaveDataset;
            return true;
        }

        /// <summary>
        /// Both queries take every department whose WBS code starts with the given project's WBS
        /// code, so contracts of the project and of all its sub-departments are returned. Owner
        /// contracts go into MasterDataset and subcontracts into SlaveDataset.
        /// </summary>
        protected override void DataPortal_Fetch(SafeFeeQueryBiz biz)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database d = DatabaseFactory.CreateDatabase("Jalvovia");
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            // The subquery reads the project's WBS code and keeps each department whose WBS starts
            // with it; for example, a project with WBS 0102 matches 0102 and 010201 but not 0103.
            // The left join keeps contracts that have no extension row, whose rate and fee then
            // come back null.
            sql.Append("SELECT AA.FA_ID,FA_PactName as '业主合同名称',FA_PactNo as '合同编号',FA_PactMoney as '合同价款',FA_SafeRate as '计提比例', FA_SafeFee as '安全费计提' FROM YWHT_YZPact AA LEFT JOIN YWHT_YZPactEx BB ON BB.FA_ID=AA.FA_ID WHERE  AA.FA_PrjID in (SELECT dt_deptID as ID from usys_dept a , (select dt_wbs from usys_dept where dt_deptID=@PrjID) b  where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))");
            DbCommand cmd = d.GetSqlStringCommand(sql.ToString());
            // The project id is read from the criteria object passed in.
            d.AddInParameter(cmd, "@PrjID", DbType.String, biz.prjId);

            MasterDataset = d.ExecuteDataSet(cmd);
            // The builder is emptied so that the next statement replaces the first one instead of
            // being appended to it.
            sql.Remove(0, sql.Length);
            // The same department filter as above is used, but over the subcontract tables, so
            // both datasets cover the same departments.
            sql.Append("SELECT AA.FA_ID,FA_PactName as '分包合同名称',FA_PactNo as '合同编号',FA_PactMoney as '合同价款',FA_SafeRate as '计提比例', FA_SafeFee as '安全费计提' FROM YWHT_FBPact AA LEFT JOIN YWHT_FBPactEx BB ON BB.FA_ID=AA.FA_ID WHERE  AA.FA_PrjID in (SELECT dt_deptID as ID from usys_dept a , (select dt_wbs from usys_dept where dt_deptID=@PrjID) b  where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))");
            cmd = d.GetSqlStringCommand(sql.ToString());
            d.AddInParameter(cmd, "@PrjID", DbType.String, biz.prjId);
            SlaveDataset = d.ExecuteDataSet(cmd);
            sql.Remove(0, sql.Length);
        }
    }
    /// <summary>
    /// 租赁申请单论合同相关的机械信息类
    /// </summary>
    [Serializable]
    public class ConMachInfo : ConChildBizInfo<ConMachInfo>
    {
        public ConMachInfo()
        { }
        /// <summary>
        /// Copies a machine record's identity, class, unit and price into a new line; amount, total
        /// price, start and end dates and memo stay unset until edited.
        /// </summary>
        public ConMachInfo(String mach_Id, String mach_Code, String mach_Name,
                String mach_Type, String mach_ClassID, String mach_Units, Decimal mach_Price)
        {
            machId = mach_Id;
            machCode = mach_Code;
            machName = mach_Name;
            machType = mach_Type;
            machClassId = mach_ClassID;
            // A new line built from a machine record is dated today.
            this.BizDate = (SmartDate)DateTime.Today;
            machUnits = mach_Units;
            machPrice = mach_Price;
        }

        private String machCode;
        /// <summary>
        /// 机械编码字段名
        /// </summary>
        [PropertyBind("机械编码", 100, true, 0)]
        public String MachCode
        {
            get { return machCode; }
            set
            {
                if (machCode != value)
                {
                    machCode = value;
                    PropertyHasChanged("MachCode");
                }
            }
        }

        private String machId;
        /// <summary>
        /// 机械ID字段名
        /// </summary>
        [PropertyBind("机械ID", 100, false, 1)]
        public String MachId
        {
            get { return machId; }
            set
            {
                if (machId != value)
                {
                    machId = value;
                    PropertyHasChanged("MachId");
                }
            }
        }

        private String machName;
        /// <summary>
        /// 机械名称字段名
        /// </summary>
        [PropertyBind("机械名称", 100, true, 2)]
        public String MachName
        {
            get { return machName; }
            set
            {
                if (machName != value)
                {
                    machName = value;
                    PropertyHasChanged("MachName");
                }
            }
        }

        private String machType;
        /// <summary>
        /// 机械类型字段名
        /// </summary>
        [PropertyBind("机械类型", 100, true, 3)]
        public String MachType
        {
            get { return machType; }
            set
            {
                if (machType != value)
                {
                    machType = value;
                    PropertyHasChanged("MachType");
                }
            }
        }

        private SmartDate startDate;
        /// <summary>
        /// 开始时间字段名
        /// </summary>
        [PropertyBind("开始时间", 80, true, 4)]
        public SmartDate StartDate
        {
            get { return startDate; }
            // Unlike the string and amount setters, this one raises a change on every assignment,
            // even of the same value, so the line is marked changed each time.
            set
            {
                startDate = value;
                PropertyHasChanged("StartDate");
            }
        }

        private SmartDate endDate;
        /// <summary>
        /// 结束时间字段名
        /// </summary>
        [PropertyBind("结束时间", 80, true, 5)]
        public SmartDate EndDate
        {
            get { return endDate; }
            set
            {
                endDate = value;
                PropertyHasChanged("EndDate");
            }
        }
        private String machUnits;
        /// <summary>
        /// 机械单位字段名
        /// </summary>
        [PropertyBind("单位", 60, true, 6)]
        public String MachUnits
        {
            get { return machUnits; }
            set
            {
                if (machUnits != value)
                {
                    machUnits = value;
                    PropertyHasChanged("MachUnits");
                }
            }
        }

        /// <summary>
        /// A null amount means no quantity was entered; the lease save writes this value to
        /// FB_Number.
        /// </summary>
        private Nullable<Decimal> machAmount;
        /// <summary>
        /// 机械数量字段名
        /// </summary>
        [PropertyBind("机械数量", 80, true, 7)]
        public Nullable<Decimal> MachAmount
        {
            get { return machAmount; }
            set
            {
                if (machAmount != value)
                {
                    machAmount = value;
                    PropertyHasChanged("MachAmount");
                }
            }
        }

        /// <summary>
        /// The lease base class saves this value as FB_DayTenancyFee.
        /// </summary>
        private Nullable<Decimal> machPrice;
        /// <summary>
        /// 机械单价字段名
        /// </summary>
        [PropertyBind("单价", 80, true, 8)]
        public Nullable<Decimal> MachPrice
        {
            get { return machPrice; }
            set
            {
                if (machPrice != value)
                {
                    machPrice = value;
                    PropertyHasChanged("MachPrice");
                }
            }
        }

        /// <summary>
        /// Saved as FB_MonthTenancyFee. It is only ever assigned and is not computed from MachPrice
        /// and MachAmount in this class.
        /// </summary>
        private Nullable<Decimal> machTotalPrice;
        /// <summary>
        /// 机械总价字段名
        /// </summary>
        [PropertyBind("总金额", 80, true, 9)]
        public Nullable<Decimal> MachTotalPrice
        {
            get { return machTotalPrice; }
            // As with the dates, a change is raised even when the same total is assigned again.
            set
            {
                machTotalPrice = value;
                PropertyHasChanged("MachTotalPrice");
            }
        }

        private String machClassId;
        /// <summary>
        /// 机械类型ID字段名
        /// </summary>
        [PropertyBind("类型ID", 80, false, 10)]
        public String MachClassId
        {
            get { return machClassId; }
            set
            {
                machClassId = value;
                PropertyHasChanged("MachClassId");
            }
        }

        /// <summary>
        /// 机械备注字段名
        /// </summary>
        [PropertyBind("备注", 100, true, 15)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }
    }
}
