/*
 * Maps only the MI_ID primary key of Binf_MatInfo for LINQ to SQL. The other material columns are
 * read with raw SQL in MatInfos.
 */
using System.Data.Linq.Mapping;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    /// LINQ to SQL 实体：材料信息表 Binf_MatInfo
    /// </summary>
    [Table(Name = "Binf_MatInfo")]
    public class MatInfoData
    {
        private string _Id;

        [Column(Storage = "_Id", Name = "MI_ID", DbType = "VarChar(48) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }
    }
}
