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
    /// 选择机械：项目上的及项目所属的台账机械，可按编码或名称模糊检索
    /// </summary>
    [Serializable]
    public class SelectMachineInfoListEX : CustomCodeList<SelectMachineInfoListEX, MachineInfo>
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

        protected void DataPortal_Fetch(SelectMachineInfoListEX criteria)
        {
            this.RaiseListChangedEvents = false;
            this.IsReadOnly = false;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "SELECT ID,MatID,MatCode,MatName,MatType,MatUnit,Power,Factory,FactoryID,FactoryMonth,OriginalValue,NowValue,Memo FROM JX_MachineList WHERE (PrjID=@PrjID OR UnitID=@PrjID)";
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
