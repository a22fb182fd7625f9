/*
 * Gives the table and column names of YWHT_FBPactEx as string constants, each equal to its field
 * name.
 */
namespace Jalvovia.Contract
{
    /// <summary>
    /// 分包合同扩展表 YWHT_FBPactEx 的表名和列名
    /// </summary>
    public static class YWHT_FBPactEx
    {
        public const string tablename = "YWHT_FBPactEx";
        public const string FA_PactGetMoneyNum = "FA_PactGetMoneyNum";
        public const string FA_SpecialityType = "FA_SpecialityType";
        public const string FA_SpecialityTypeID = "FA_SpecialityTypeID";
        public const string FA_YearFlag = "FA_YearFlag";
        public const string FA_FloorNum = "FA_FloorNum";
        public const string FA_AmountFormula = "FA_AmountFormula";
        /// <summary>
        /// Uses the same key value as FA_ID in YWHT_FBPact. The subcontract delete removes the rows
        /// in both tables using one ID.
        /// </summary>
        public const string FA_ID = "FA_ID";
        public const string FA_CountMode = "FA_CountMode";
        public const string FA_BaoZhiMoneyScale = "FA_BaoZhiMoneyScale";
        public const string FA_PlanPayMoneyScale = "FA_PlanPayMoneyScale";
        public const string FA_CountPayMoneyScale = "FA_CountPayMoneyScale";
        public const string FA_UnitProjectID = "FA_UnitProjectID";
        public const string FA_UnitProjectName = "FA_UnitProjectName";
        public const string FA_UnitProjectNo = "FA_UnitProjectNo";
        public const string FA_SFZNumber = "FA_SFZNumber";
        public const string FA_YiFangPhone = "FA_YiFangPhone";
        public const string FA_FenBaoTypeID = "FA_FenBaoTypeID";
    }
}
