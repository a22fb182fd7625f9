/*
 * Holds the table name CB_FenbaoItemList and its fifteen column names as constants, so data code
 * can refer to them without repeating string literals. Each constant's value is identical to its
 * own name.
 */
namespace Jalvovia.Contract
{
    /// <summary>
    /// 分包工作项表 CB_FenbaoItemList 的表名和列名
    /// </summary>
    public static class CB_FenbaoItemList
    {
        public const string tablename = "CB_FenbaoItemList";
        public const string ID = "ID";
        public const string PrjId = "PrjId";
        public const string PRJName = "PRJName";
        public const string ContractId = "ContractId";
        public const string InstanceId = "InstanceId";
        public const string Code = "Code";
        public const string Name = "Name";
        public const string Units = "Units";
        public const string Amount = "Amount";
        public const string Price = "Price";
        public const string TotalPrice = "TotalPrice";
        public const string WorkContent = "WorkContent";
        public const string Memo = "Memo";
        public const string IsCommited = "IsCommited";
        public const string DataFrom = "DataFrom";
    }
}
