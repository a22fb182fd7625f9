/*
 * Gives the names of the YWHT_FBPact table and its columns as string constants, each value equal
 * to its field name. Code that builds queries or reads rows can use these instead of spelling
 * column names inline.
 */
namespace Jalvovia.Contract
{
    /// <summary>
    /// 分包合同表 YWHT_FBPact 的表名和列名
    /// </summary>
    public static class YWHT_FBPact
    {
        /// <summary>
        /// Same name as the ContractTable returned by FBContractCountList and as the table that
        /// FBConQueryListBiz deletes from.
        /// </summary>
        public const string tablename = "YWHT_FBPact";
        /// <summary>
        /// Contract key. Other tables refer to it through FB_MID in the child and material tables
        /// and through FA_ID in YWHT_FBPactEx. The summary query also joins to it through FE_MID,
        /// ContractId and ContractID in the change, month-balance and payment tables.
        /// </summary>
        public const string FA_ID = "FA_ID";
        public const string FA_PactName = "FA_PactName";
        public const string FA_PactNo = "FA_PactNo";
        public const string FA_JiaFangName = "FA_JiaFangName";
        public const string FA_YiFangName = "FA_YiFangName";
        public const string FA_YiFangID = "FA_YiFangID";
        public const string FA_ProjectName = "FA_ProjectName";
        public const string FA_ProjectNum = "FA_ProjectNum";
        public const string FA_ProjectPlace = "FA_ProjectPlace";
        public const string FA_JobContent = "FA_JobContent";
        public const string FA_EndorseDate = "FA_EndorseDate";
        public const string FA_StartDate = "FA_StartDate";
        public const string FA_FinishDate = "FA_FinishDate";
        public const string FA_PrjManager = "FA_PrjManager";
        public const string FA_PactMoney = "FA_PactMoney";
        public const string FA_Imprest = "FA_Imprest";
        public const string FA_PayMode = "FA_PayMode";
        public const string FA_Quality = "FA_Quality";
        /// <summary>
        /// Matched with LIKE '%甲指%' for the 甲指 counts.
        /// </summary>
        public const string FA_PactType = "FA_PactType";
        public const string FA_Remark = "FA_Remark";
        public const string FA_Attach = "FA_Attach";
        public const string FA_LinkID = "FA_LinkID";
        /// <summary>
        /// The project department ID that the summary query groups on.
        /// </summary>
        public const string FA_PrjID = "FA_PrjID";
        public const string FA_CompanyID = "FA_CompanyID";
        /// <summary>
        /// The summary counts value 2 as BreakCount and value 3 as BalanceCount.
        /// </summary>
        public const string FA_PactState = "FA_PactState";
        /// <summary>
        /// The summary treats 0 or NULL as a main contract and 1 as a protocol.
        /// </summary>
        public const string FA_ProtocolFlag = "FA_ProtocolFlag";
        public const string FA_MPactID = "FA_MPactID";
        public const string FA_MPactName = "FA_MPactName";
        public const string FA_MPactNo = "FA_MPactNo";
        public const string FA_FenBaoType = "FA_FenBaoType";
        public const string FA_WarnFlag = "FA_WarnFlag";
        public const string FA_WarnDate = "FA_WarnDate";
        public const string FA_IfBackupCon = "FA_IfBackupCon";
        public const string FA_CommitDate = "FA_CommitDate";
        public const string FA_PrjTerm = "FA_PrjTerm";
        public const string FA_ProtocolFatherID = "FA_ProtocolFatherID";
        public const string FA_FatherPactID = "FA_FatherPactID";
    }
}
