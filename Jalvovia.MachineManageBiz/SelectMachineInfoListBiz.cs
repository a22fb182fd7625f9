/*
 * Loads ledger machines from JX_MachineList into a read-only list of MachineInfo, selected by
 * project or owning unit, by source, by state and by an optional text filter. The caller sets
 * PrjId, ComeFrom, MatState, IsBack and Filter on an instance, and that instance reaches
 * DataPortal_Fetch as its criteria. The fetch builds the SQL from those values, adds one
 * MachineInfo per row and then makes the list read-only again.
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
    /// 选择机械：按来源、状态选项目上或本单位的台账机械
    /// </summary>
    [Serializable]
    public class SelectMachineInfoListBiz : CustomCodeList<SelectMachineInfoListBiz, MachineInfo>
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

        private string _ComeFrom = "";
        /// <summary>
        /// 来源(自有、外租)，空为不限
        /// </summary>
        public string ComeFrom
        {
            get { return _ComeFrom; }
            set { _ComeFrom = value; }
        }

        private string _MatState = "";
        /// <summary>
        /// 状态(作业、闲置)，空为不限
        /// </summary>
        public string MatState
        {
            get { return _MatState; }
            set { _MatState = value; }
        }

        private bool _IsBack = false;
        /// <summary>
        /// 为 true 时取属于本单位的机械(已退回本单位)，否则取在本项目上的机械
        /// </summary>
        public bool IsBack
        {
            get { return _IsBack; }
            set { _IsBack = value; }
        }

        protected void DataPortal_Fetch(SelectMachineInfoListBiz criteria)
        {
            // Events stay off and IsReadOnly is cleared while rows are added; both are restored at
            // the end of the method.
            this.RaiseListChangedEvents = false;
            this.IsReadOnly = false;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // IsBack only changes which column is compared with @PrjID: UnitID when true, PrjID
            // otherwise. An empty ComeFrom or MatState makes its clause true for every row.
            string sql = "SELECT ID,MatID,MatCode,MatName,MatType,MatUnit,Power,Factory,FactoryID,FactoryMonth,OriginalValue,NowValue,Memo FROM JX_MachineList WHERE " + (criteria.IsBack ? "UnitID=@PrjID" : "PrjID=@PrjID") + " AND (@ComeFrom='' OR ComeFrom=@ComeFrom) AND (@MatState='' OR MatState=@MatState)";
            // The LIKE clause and the @Filter parameter are added under the same test; changing
            // one without the other leaves a parameter missing or unused.
            if (!string.IsNullOrEmpty(criteria.Filter))
                sql += " AND (MatCode LIKE @Filter OR MatName LIKE @Filter)";
            sql += " ORDER BY MatCode";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@PrjID", DbType.String, criteria.PrjId);
            db.AddInParameter(cmd, "@ComeFrom", DbType.String, criteria.ComeFrom);
            db.AddInParameter(cmd, "@MatState", DbType.String, criteria.MatState);
            if (!string.IsNullOrEmpty(criteria.Filter))
                db.AddInParameter(cmd, "@Filter", DbType.String, "%" + criteria.Filter + "%");
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // Each MachineInfo is built from the current row, which offers only the columns
                // listed in the SELECT.
                while (dr.Read())
                    this.Add(MachineInfo.GetMachineInfo(dr));
            }
            this.IsReadOnly = true;
            this.RaiseListChangedEvents = true;
        }
    }
}
