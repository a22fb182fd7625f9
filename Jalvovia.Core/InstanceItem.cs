/*
 * Holds one instance record from PSYS_User_Data and loads it through the CSLA data portal.
 * DataPortal_Fetch receives the key in a SingleCriteria, reads that row with a parameterised SQL
 * query and copies each aliased column into the matching property. Name, the two dates and KeyWord
 * report changes through PropertyHasChanged; the other setters store their values without a change
 * report.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.Core
{
    /// <summary>
    /// 实例项：PSYS_User_Data 中的一条实例记录
    /// </summary>
    [Serializable()]
    public class InstanceItem : BaseInfoBiz<InstanceItem>
    {
        private string _Name = "";
        private string _PrjId = "";
        private string _FuntionId = "";
        private string _CreateUser = "";
        private string _CommitUser = "";
        private DateTime _CreateDate;
        private DateTime _CommitDate;
        private string _KeyWord = "";
        /// <summary>
        /// IsCommit keeps the raw PU_IsCommit integer, and DataState names its -1, 0 and 1 values.
        /// </summary>
        private int _IsCommit;
        /// <summary>
        /// HasAttach holds PU_HasAttach, which is documented as the attachment count.
        /// </summary>
        private int _HasAttach;

        /// <summary>
        /// 实例名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { if (_Name != value) { _Name = value; PropertyHasChanged("Name"); } }
        }

        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        /// <summary>
        /// 实例所属功能
        /// </summary>
        public string FuntionId
        {
            get { return _FuntionId; }
            set { _FuntionId = value; }
        }

        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }

        public string CommitUser
        {
            get { return _CommitUser; }
            set { _CommitUser = value; }
        }

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { if (_CreateDate != value) { _CreateDate = value; PropertyHasChanged("CreateDate"); } }
        }

        public DateTime CommitDate
        {
            get { return _CommitDate; }
            set { if (_CommitDate != value) { _CommitDate = value; PropertyHasChanged("CommitDate"); } }
        }

        public string KeyWord
        {
            get { return _KeyWord; }
            set { if (_KeyWord != value) { _KeyWord = value; PropertyHasChanged("KeyWord"); } }
        }

        /// <summary>
        /// 提交状态
        /// </summary>
        public int IsCommit
        {
            get { return _IsCommit; }
            set { _IsCommit = value; }
        }

        /// <summary>
        /// 附件数
        /// </summary>
        public int HasAttach
        {
            get { return _HasAttach; }
            set { _HasAttach = value; }
        }

        protected void DataPortal_Fetch(SingleCriteria<InstanceItem, string> criteria)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            // Each column is aliased to the name read back below. PU_PFunID comes back as FunId
            // and is stored in FuntionId.
            string sql = "Select PU_KeyID as Id ,PU_PRJID as PrjId ,PU_PFunID as FunId ,PU_Caption as Name ,PU_HasAttach as HasAttach ,PU_CreateUser as CreateUser ,PU_CreateDate as CreateDate ,PU_CommitUser as CommitUser ,PU_CommitDate as CommitDate,PU_KeyWord as KeyWord, PU_IsCommit as IsCommit from PSYS_User_Data where PU_KeyID=@Id";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            // The key is passed as a parameter, not spliced into the SQL text.
            db.AddInParameter(cmd, "@Id", DbType.String, criteria.Value);
            using (SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // Only the first row is read. If the key matches nothing, the fields declared here
                // keep their initial values: empty strings, zero counts and DateTime.MinValue
                // dates.
                if (reader.Read())
                {
                    Id = reader.GetString("Id");
                    PrjId = reader.GetString("PrjId");
                    FuntionId = reader.GetString("FunId");
                    Name = reader.GetString("Name");
                    CreateUser = reader.GetString("CreateUser");
                    CommitUser = reader.GetString("CommitUser");
                    // The dates are stored as text, so they are parsed with DateTime.Parse under
                    // the current culture. An empty or unparseable string throws FormatException,
                    // and the fetch fails.
                    CreateDate = DateTime.Parse(reader.GetString("CreateDate"));
                    CommitDate = DateTime.Parse(reader.GetString("CommitDate"));
                    KeyWord = reader.GetString("KeyWord");
                    IsCommit = reader.GetInt32("IsCommit");
                    HasAttach = reader.GetInt32("HasAttach");
                }
            }
        }
    }
}
