/*
 * Loads a read-only list of machines from JX_MachineList for one project, sorted by MatCode and
 * optionally narrowed to rows whose code or name contains a filter text. The criteria object is
 * itself an instance of the derived list type: its PrjId and Filter feed the query. PrjWhere lets
 * a derived class replace the project condition.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 选择机械：台账机械，可按编码或名称模糊检索
    /// </summary>
    [Serializable]
    public abstract class BaseSelectMachineInfoList<T> : CustomCodeList<T, MachineInfo>
        where T : BaseSelectMachineInfoList<T>
    {
        private string _PrjId = "";
        /// <summary>
        /// 项目标识
        /// </summary>
        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        /// <summary>
        /// 取哪个项目的机械(@PrjID 为项目标识)
        /// </summary>
        protected virtual string PrjWhere
        {
            // Overrides are pasted into the SQL text as is, while @PrjID is bound whatever the
            // text says.
            get { return "PrjID=@PrjID"; }
        }

        protected void DataPortal_Fetch(T criteria)
        {
            // Change events are off and the list is writable only while rows are added; both are
            // switched back after reading.
            this.RaiseListChangedEvents = false;
            this.IsReadOnly = false;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "SELECT ID,MatID,MatCode,MatName,MatType,MatUnit,Power,Factory,FactoryID,FactoryMonth,OriginalValue,NowValue,Memo FROM JX_MachineList WHERE " + PrjWhere;
            // The same test guards the LIKE clause and its parameter, so they must change
            // together; a null or empty filter returns every machine of the project.
            if (!string.IsNullOrEmpty(criteria.Filter))
                sql += " AND (MatCode LIKE @Filter OR MatName LIKE @Filter)";
            sql += " ORDER BY MatCode";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjID", DbType.String, criteria.PrjId);
            if (!string.IsNullOrEmpty(criteria.Filter))
                db.AddInParameter(cmd, "@Filter", DbType.String, "%" + criteria.Filter + "%");
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                    this.Add(MachineInfo.GetMachineInfo(dr));
            }
            this.IsReadOnly = true;
            this.RaiseListChangedEvents = true;
        }
    }
}
