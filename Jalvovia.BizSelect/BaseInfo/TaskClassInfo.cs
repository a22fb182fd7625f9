/*
 * Defines more tree-class items and a cached list of machine classes. TaskClassInfo's fetch does
 * nothing. RationClassInfo loads one Binf_RationClass row by id into its tree fields and Memo.
 * MachineClassInfos loads into a list of MachineClassInfo each material class that has, at or
 * below it, at least one material whose type's MT_JM contains "JX". MachineClassInfosManager holds
 * one shared MachineClassInfos: Fetch builds it on first use and returns that same instance until
 * Clear drops it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.BizSelect.BaseInfo
{
    [Serializable]
    public class TaskClassInfo : CustomTreeInfo<TaskClassInfo>
    {
        public TaskClassInfo()
        { }

        public TaskClassInfo(string id, string code, string name, string wbs, string pwbs, string memo)
        {
            this.Id = id;
            this.Name = name;
            this.Code = code;
            this.Wbs = wbs;
            this.Pwbs = pwbs;
            this.Memo = memo;
        }

        /// <summary>
        /// The fetch below has an empty body, so the returned item has only default values whatever
        /// id is passed.
        /// </summary>
        public static TaskClassInfo NewTaskClassInfo(string id)
        {
            return DataPortal.Fetch<TaskClassInfo>(new SingleCriteria<TaskClassInfo, string>(id));
        }

        private void DataPortal_Fetch(SingleCriteria<TaskClassInfo, string> criteria)
        {
        }
    }
    [Serializable]
    public class RationClassInfo : ModifyTreeInfo<RationClassInfo>
    {
        string _Memo;
        #region Business Properties

        /// <summary>
        /// Unlike the tree fields set in the fetch, Memo raises PropertyHasChanged when it changes.
        /// </summary>
        [PropertyBind("备注", 120, true, 20)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    this.PropertyHasChanged("Memo");
                }
            }
        }
        #endregion
        #region Constructor
        public RationClassInfo()
        { }
        #endregion
        #region DataPortal
        /// <summary>
        /// With no matching row the fields stay unset; with several rows, the last one wins.
        /// </summary>
        private void DataPortal_Fetch(SingleCriteria<RationClassInfo, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string sp = @"  Select RC_ID as Id,RC_Code as Code,RC_Name as Name,RC_WBS as Wbs ,RC_Pwbs as Pwbs,RC_Memo as Memo from Binf_RationClass  where RC_Id=@Id  ";
            SqlCommand cmd = new SqlCommand(sp);
            cmd.Parameters.Add("@Id", SqlDbType.VarChar).Value = criteria.Value;

            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            while (reader.Read())
            {
                this.Id = reader.GetString("ID");
                this.Code = reader.GetString("Code");
                this.Name = reader.GetString("Name");
                this.Wbs = reader.GetString("Wbs");
                this.Pwbs = reader.GetString("Pwbs");
                this.Memo = reader.GetString("Memo");
            }
            reader.Close();
        }
        #endregion
    }
    [Serializable]
    public class MachineClassInfos : ReadOnlyListBase<MachineClassInfos, MachineClassInfo>
    {
        private string filter;

         public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }   
        
        public static MachineClassInfos NewMachineClassInfos()
        {

            return DataPortal.Fetch<MachineClassInfos>();

        }
        /// <summary>
        /// The list starts writable, and the fetch sets IsReadOnly to true only after adding rows,
        /// so a fetched list rejects further changes.
        /// </summary>
        protected MachineClassInfos()
        {
            this.IsReadOnly = false;
        }

        /// <summary>
        /// The inner query counts qualifying materials per class. The right join then matches each
        /// counted class to every class whose WBS is a prefix of its own, so ancestors are listed
        /// too. For example, a class "01" with a child "0102" holding two such materials yields
        /// rows for both "01" and "0102", each with Count 2, ordered by WBS.
        /// </summary>
        protected void DataPortal_Fetch()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            string sp = @"select a.MC_ID As Id,a.MC_Code as Code ,a.MC_Name as Name,a.MC_PWBS as Pwbs,a.MC_WBS as Wbs ,sum(matCount) as  [Count] ,MC_JM as JM,MC_Flag as Flag,Mc_Memo as Memo   from binf_matclass  a  right join (select MC_ID,MC_Name,MC_PWBS,MC_WBS ,count(*) as matCount  from binf_Matinfo,binf_matClass  where  MI_MCID =MC_ID and MI_Flag in (select MT_ID from Binf_MatType where MT_JM like '%JX%' )  group by MC_ID,MC_Name,MC_PWBS,MC_WBS ) b  on  left(b.MC_wbs,len(a.MC_wbs))= a.MC_wbs     group by a.MC_ID,a.MC_Code,a.MC_Name,a.MC_PWBS,a.MC_WBS,a.MC_JM,a.MC_Memo,a.MC_Flag  order by a.mc_wbs ";
            SqlCommand cmd = new SqlCommand(sp);
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            // IsReadOnly must be false before Add, since a read-only list rejects additions.
            // Events stay off during loading so that adding items raises none.
            this.IsReadOnly = false;
            this.RaiseListChangedEvents = false;
            while (reader.Read())
            {
                MachineClassInfo info = new MachineClassInfo();
                info.Id = reader.GetString("ID");
                info.Code = reader.GetString("Code");
                info.Name = reader.GetString("Name");
                info.Wbs = reader.GetString("Wbs");
                info.Pwbs = reader.GetString("Pwbs");
                info.Memo = reader.GetString("Memo");
                // Count is selected but not copied into the item.
                info.Flag = reader.GetString("Flag");
                info.JM = reader.GetString("JM");
                this.Add(info);
            }
            reader.Close();
            // Locks the list and turns events back on only after every row has been added.
            this.IsReadOnly = true;
            RaiseListChangedEvents = true;
        }

    }
    //缓存类别
    [Serializable]
    public static class MachineClassInfosManager
    {
        /// <summary>
        /// Drops the cached list so that the next Fetch rebuilds it from the database.
        /// </summary>
        public static void Clear()
        {
            infos = null;
        }
        /// <summary>
        /// On the first call, or the first call after Clear, this queries the database. Later calls
        /// return the same instance without querying.
        /// </summary>
        public static MachineClassInfos Fetch()
        {
            if (infos == null)
                infos = MachineClassInfos.NewMachineClassInfos();
            return infos;
        }
        /// <summary>
        /// Static, so every caller in the application domain shares it until Clear runs.
        /// </summary>
        private static MachineClassInfos infos = null;
    }
}
