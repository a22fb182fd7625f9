/*
 * Gives the table and column names of YWHT_FBPactChild as string constants, each equal to its
 * field name.
 */
namespace Jalvovia.Contract
{
    /// <summary>
    /// 分包合同工程量清单表 YWHT_FBPactChild 的表名和列名
    /// </summary>
    public static class YWHT_FBPactChild
    {
        public const string tablename = "YWHT_FBPactChild";
        public const string FB_ID = "FB_ID";
        /// <summary>
        /// Holds the owning contract's FA_ID. The subcontract delete removes rows by this column.
        /// </summary>
        public const string FB_MID = "FB_MID";
        public const string FB_Code = "FB_Code";
        public const string FB_Kind = "FB_Kind";
        public const string FB_Content = "FB_Content";
        public const string FB_Major = "FB_Major";
        public const string FB_Unit = "FB_Unit";
        public const string FB_Price = "FB_Price";
        public const string FB_Num = "FB_Num";
        public const string FB_TotalPrice = "FB_TotalPrice";
        public const string FB_Memo = "FB_Memo";
    }
}
