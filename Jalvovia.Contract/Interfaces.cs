/*
 * Declares the main contract kinds and the small property sets shared by contract-related business
 * objects. ConClaimsInfoBiz implements IMContractSelect and IConClaimsBase, so code written
 * against these interfaces can read or set a claim's main-contract link and amounts without
 * knowing the concrete class. The enum values are fixed explicitly, so reordering its members does
 * not change their numbers.
 */
using System;
using Csla;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 主合同类型。
    /// </summary>
    public enum MContractClass
    {
        /// <summary>
        /// 远征合同。
        /// </summary>
        YZ_CONTRACT = 1,

        /// <summary>
        /// 承包合同。
        /// </summary>
        CB_CONTRACT = 2,

        /// <summary>
        /// 分包合同。
        /// </summary>
        FB_CONTRACT = 3,

        /// <summary>
        /// 厂外合同。
        /// </summary>
        CG_CONTRACT = 4,

        /// <summary>
        /// 租赁合同。
        /// </summary>
        ZL_CONTRACT = 5,

        /// <summary>
        /// 其他合同。
        /// </summary>
        QT_CONTRACT = 6,
        /// <summary>
        /// 总包合同。
        /// </summary>
        TOTAL_CONTRACT = 7,
        /// <summary>
        /// 劳务分包。
        /// </summary>
        FB_CONTRACT_LW = 8,
        /// <summary>
        /// 工程物资分包。
        /// </summary>
        FB_CONTRACT_GC = 9
    }
    /// <summary>
    /// Links a record to its main contract by name, code, id and flag. ConClaimsInfoBiz fills these
    /// from FF_PactName, FF_PactID, FF_MID and FF_Flag.
    /// </summary>
    public interface IMContractSelect
    {
        String Con_MName { get; set; }
        String Con_MCode { get; set; }
        String Con_MID { get; set; }
        Int32? Con_MFlag { get; set; }
    }
    public interface IConReviewBase
    {
        String Review_JingYingIdea { get; set; }
        String Review_BudgetIdea { get; set; }
        String Review_TechnicIdea { get; set; }
    }
    /// <summary>
    /// The amounts are nullable, so an unset amount stays distinct from 0.
    /// </summary>
    public interface IConClaimsBase
    {
        String Claims_Code { get; set; }
        String Claims_Type { get; set; }
        Decimal? Claim_DeclateMoney { get; set; }
        Decimal? Claim_PassMoney { get; set; }
        SmartDate? Claim_PassDate { get; set; }
    }
    public interface IConModifyBase
    {
        String Modify_Code { get; set; }
        String Modify_DutyParty { get; set; }
        Decimal? Modify_ApplyMoney { get; set; }
        Decimal? Modify_MoneyAdopt { get; set; }
        String Modify_type { get; set; }
        /// <summary>
        /// Unlike Claim_PassDate, Modify_Date is a plain SmartDate rather than a nullable one.
        /// </summary>
        SmartDate Modify_Date { get; set; }
    }
    public partial interface IConExplanationBase
    {
    }
}
