/*
 * LINQ to SQL mapping of a subcontractor row in BINF_FenBao, one property per column. Each Column
 * attribute names its backing field in Storage, so LINQ to SQL reads and writes the private fields
 * directly rather than going through the setters. DbType strings such as VarChar(50) describe the
 * column for table creation and are not checked when a property is assigned.
 */
using System.Data.Linq.Mapping;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    /// LINQ to SQL 实体：分包单位表 BINF_FenBao，也是 ST_GetHeGeFenbao 的结果行
    /// </summary>
    [Table(Name = "BINF_FenBao")]
    public class FenBaoData
    {
        /// <summary>
        /// Backing fields named in the Storage arguments below; renaming one breaks its mapping.
        /// </summary>
        private string _Id;
        private string _Code;
        private string _Name;
        private string _LinkMan;
        private string _Tel;
        private string _BuildArea;
        private string _PatentNo;
        private string _Principal;
        private string _Bank;
        private string _BankAccount;
        private string _Address;
        private int _FBType;

        /// <summary>
        /// FB_ID is the primary key and must not be null; LINQ to SQL uses it to identify the row.
        /// </summary>
        [Column(Storage = "_Id", Name = "FB_ID", DbType = "VarChar(48) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        [Column(Storage = "_Code", Name = "FB_Code", DbType = "VarChar(50)")]
        public string Code
        {
            get { return this._Code; }
            set { this._Code = value; }
        }

        [Column(Storage = "_Name", Name = "FB_Name", DbType = "VarChar(200)")]
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        [Column(Storage = "_LinkMan", Name = "FB_LinkMan", DbType = "VarChar(50)")]
        public string LinkMan
        {
            get { return this._LinkMan; }
            set { this._LinkMan = value; }
        }

        [Column(Storage = "_Tel", Name = "FB_Tel", DbType = "VarChar(50)")]
        public string Tel
        {
            get { return this._Tel; }
            set { this._Tel = value; }
        }

        [Column(Storage = "_BuildArea", Name = "FB_BuildArea", DbType = "VarChar(200)")]
        public string BuildArea
        {
            get { return this._BuildArea; }
            set { this._BuildArea = value; }
        }

        /// <summary>
        /// Maps to FB_BssID, whose name does not follow the property name.
        /// </summary>
        [Column(Storage = "_PatentNo", Name = "FB_BssID", DbType = "VarChar(100)")]
        public string PatentNo
        {
            get { return this._PatentNo; }
            set { this._PatentNo = value; }
        }

        /// <summary>
        /// Maps to FB_Represent.
        /// </summary>
        [Column(Storage = "_Principal", Name = "FB_Represent", DbType = "VarChar(50)")]
        public string Principal
        {
            get { return this._Principal; }
            set { this._Principal = value; }
        }

        [Column(Storage = "_Bank", Name = "FB_Bank", DbType = "VarChar(100)")]
        public string Bank
        {
            get { return this._Bank; }
            set { this._Bank = value; }
        }

        /// <summary>
        /// Maps to FB_Account.
        /// </summary>
        [Column(Storage = "_BankAccount", Name = "FB_Account", DbType = "VarChar(100)")]
        public string BankAccount
        {
            get { return this._BankAccount; }
            set { this._BankAccount = value; }
        }

        /// <summary>
        /// Maps to FB_Addr.
        /// </summary>
        [Column(Storage = "_Address", Name = "FB_Addr", DbType = "VarChar(200)")]
        public string Address
        {
            get { return this._Address; }
            set { this._Address = value; }
        }

        /// <summary>
        /// An int NOT NULL column, so every row has a value; a new instance holds 0 until assigned.
        /// </summary>
        [Column(Storage = "_FBType", Name = "FB_Type", DbType = "Int NOT NULL")]
        public int FBType
        {
            get { return this._FBType; }
            set { this._FBType = value; }
        }
    }
}
