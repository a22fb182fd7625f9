/*
 * Base for read-only project machine lists from JX_MachineList, where each derived class supplies
 * the WHERE condition. NewMachineInfos hands a parameter instance to GetListData. The fetch copies
 * that instance's PrjID, binds it as @PrjID and builds one C per row, setting UnitId from UnitID
 * before the item reads its other fields.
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
    /// 机械台账中按项目选取机械的列表基类：派生类给出台账的选取条件(参数 @PrjID 为 PrjID)
    /// </summary>
    [Serializable]
    public abstract class CustomMachineInfos<T, C> : CustomCodeList<T, C>
        where T : CustomMachineInfos<T, C>
        where C : MachineInfo, new()
    {
        private string _PrjID = "";
        /// <summary>
        /// 项目标识
        /// </summary>
        public string PrjID
        {
            get { return _PrjID; }
            set { _PrjID = value; }
        }

        /// <summary>
        /// 台账(JX_MachineList)的选取条件
        /// </summary>
        protected abstract string Where { get; }

        /// <summary>
        /// 按 param 的项目取得列表
        /// </summary>
        public static T NewMachineInfos(T param)
        {
            return GetListData(param);
        }

        protected void DataPortal_Fetch(T criteria)
        {
            this.RaiseListChangedEvents = false;
            this.IsReadOnly = false;
            // The fetched list keeps the project it was loaded for.
            PrjID = criteria.PrjID;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Where is placed in the SQL text without parentheses and followed directly by ORDER
            // BY; it may use @PrjID.
            DbCommand cmd = db.GetSqlStringCommand("SELECT ID,MatID,MatCode,MatName,MatType,MatUnit,Power,Factory,FactoryID,FactoryMonth,OriginalValue,NowValue,Memo,UnitID FROM JX_MachineList WHERE " + Where + " ORDER BY MatCode");
            db.AddInParameter(cmd, "@PrjID", DbType.String, criteria.PrjID);
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    C info = new C();
                    // UnitID is read here, not by the item, and set before the item's Fetch runs.
                    info.UnitId = dr.GetString("UnitID");
                    info.Fetch(dr);
                    this.Add(info);
                }
            }
            this.IsReadOnly = true;
            this.RaiseListChangedEvents = true;
        }
    }
}
