/*
 * Maps the material class table Binf_MatClass for LINQ to SQL, one property per column. The
 * Storage names point LINQ to SQL at the private fields, so it fills and reads those fields
 * directly and skips the property bodies. MatClassInfos reads the same table with its own SQL and
 * does not go through this type.
 */
using System.Data.Linq.Mapping;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    /// LINQ to SQL 实体：材料分类表 Binf_MatClass
    /// </summary>
    [Table(Name = "Binf_MatClass")]
    public class MatClassInfoData
    {
        private string _Id;
        private string _Code;
        private string _Name;
        private string _Wbs;
        private string _Pwbs;
        private string _Memo;

        /// <summary>
        /// Id is the only column marked NOT NULL and primary key. The other five columns may be
        /// null in the database and then arrive as null strings.
        /// </summary>
        [Column(Storage = "_Id", Name = "MC_ID", DbType = "VarChar(48) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        [Column(Storage = "_Code", Name = "MC_Code", DbType = "VarChar(50)")]
        public string Code
        {
            get { return this._Code; }
            set { this._Code = value; }
        }

        [Column(Storage = "_Name", Name = "MC_Name", DbType = "VarChar(100)")]
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        [Column(Storage = "_Wbs", Name = "MC_WBS", DbType = "VarChar(100)")]
        public string Wbs
        {
            get { return this._Wbs; }
            set { this._Wbs = value; }
        }

        [Column(Storage = "_Pwbs", Name = "MC_PWBS", DbType = "VarChar(100)")]
        public string Pwbs
        {
            get { return this._Pwbs; }
            set { this._Pwbs = value; }
        }

        [Column(Storage = "_Memo", Name = "MC_Memo", DbType = "VarChar(500)")]
        public string Memo
        {
            get { return this._Memo; }
            set { this._Memo = value; }
        }
    }
}
