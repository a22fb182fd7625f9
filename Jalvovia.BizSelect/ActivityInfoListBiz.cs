/*
 * Loads activity-class records for selection. ActivityItemInfo is a tree item that fills Id, Code,
 * Name, Wbs, Pwbs and Memo from one Xm_ActivityClass row matched by id. ActivityInfoListBiz is the
 * list type whose GetByPrjId hands a project id to the CSLA data portal. The item's fetch takes
 * the id from a SingleCriteria and writes each column through the property setters, so Memo goes
 * through PropertyHasChanged.
 */
using System; 
 using System.Data; 
 using System.Data.SqlClient; 
 using Microsoft.Practices.EnterpriseLibrary.Data; 
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

 using Csla; 
 using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.BizSelect
{

    [Serializable]
    public class ActivityItemInfo : ModifyTreeInfo<ActivityItemInfo>
    {
        /// <summary>
        /// The fetch below does not read ActivityType, so it stays null unless a caller sets it.
        /// </summary>
        private string _ActivityType;
        public string ActivityType { get { return _ActivityType; } set { _ActivityType = value; } }       
        private string _Memo;      
       
        public virtual string Memo
        {
            get
            {
                return _Memo;
            }

            set
            {
                if (_Memo != value)
                {
                    if (_Memo != value)
                    {
                        _Memo = value;
                        PropertyHasChanged("Memo");
                    }
                }
            }
        }
        /// <summary>
        /// Criteria must be a SingleCriteria&lt;ActivityItemInfo, string&gt;; any other object
        /// makes the as-cast yield null, and reading Value then throws. With no matching row the
        /// properties keep their prior values; with several rows, the last row's values win.
        /// </summary>
        protected override void DataPortal_Fetch(object Criteria)
        {
            string _Id = (Criteria as SingleCriteria<ActivityItemInfo, string>).Value;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string sp = @" Select [AC_ID] as Id,	AC_code as Code,  AC_Name as Name , [AC_WBS] as Wbs, AC_PWBS as Pwbs,  AC_Note as Memo from Xm_ActivityClass where  AC_Id=@Id    ";
            SqlCommand cmd = new SqlCommand(sp);
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = _Id;

            // SafeDataReader turns database NULLs into empty strings, so a NULL AC_Note gives Memo
            // an empty string rather than null.
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                this.Id = reader.GetString("Id");
                this.Code = reader.GetString("Code");
                this.Name = reader.GetString("Name");
                this.Wbs = reader.GetString("Wbs");   
                this.Pwbs= reader.GetString("Pwbs");
                this.Memo = reader.GetString("Memo");   
            }
            reader.Close();
        }

    }
    public class ActivityInfoListBiz : BaseInfoListBiz<ActivityInfoListBiz,ActivityItemInfo>
    {
        /// <summary>
        /// The bare project id string, not a SingleCriteria, is the criteria object passed to the
        /// list's fetch.
        /// </summary>
        public static ActivityInfoListBiz GetByPrjId(string prjId)
        {
            return DataPortal.Fetch<ActivityInfoListBiz >(prjId);
        }
    }
}
