/*
 * Loads the rows of ZL_UnitProjectDivide for one project into a list of ZLUnitActivityItem
 * objects, ordered by WBS. GetByPrjId hands the identifier to the CSLA data portal. The portal
 * builds the list through its private constructor and calls DataPortal_Fetch with the same string,
 * and that method queries the database and adds one item per row.
 */
using System;
using System.Data;
using Csla.Data;
using System.Data.Common;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data; 
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz.Query 
{ 
    /// <summary> 

    /// 单位工程活动 
    /// </summary> 
    [Serializable()] 
    public class ZLUnitActivityDivideList : CustomCodeList<ZLUnitActivityDivideList, ZLUnitActivityItem> 
    { 
        #region 获取单位工程活动 

        /// <summary> 
        /// 构造方法，只能通过工厂方法创建 
        /// </summary> 
        private ZLUnitActivityDivideList() 
        { 
            /* Require use of factory methods */ 
        }

        /// <summary>
        /// 通过工程项目标识获取树型结构列表
        /// </summary>
        /// <param name="PrjId">工程项目标识</param>
        /// <returns>树型结构列表</returns>
        public static ZLUnitActivityDivideList GetByPrjId(string PrjId)
        {
            // The string type of PrjId is what lets the portal pick the DataPortal_Fetch(string)
            // overload.
            return DataPortal.Fetch<ZLUnitActivityDivideList>(PrjId);
        }

        /// <summary> 
        /// 取得单位工程活动列表 
        /// </summary> 
        protected virtual void DataPortal_Fetch(string prjId) 
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The project identifier is bound as a parameter rather than joined into the SQL text.
            // Because of ORDER BY, items are added in WBS order.
            string cmdText = "SELECT ZL_ID,ZL_WBS,ZL_Name,ZL_Code,ZL_WBS,ZL_Pwbs,ZL_Level  FROM ZL_UnitProjectDivide WHERE ZL_PrjID = @PrjId ORDER BY ZL_WBS";
            DbCommand dbCommand = db.GetSqlStringCommand(cmdText);
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, prjId);
            // SafeDataReader returns an empty string instead of throwing when a column is DBNull,
            // so a missing code or parent WBS becomes "".
            using (SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(dbCommand)))
            {
                // Change notifications are switched off so that adding each row does not raise its
                // own event. They are switched back on once every row is in.
                RaiseListChangedEvents = false;

                while (dataReader.Read()) 
                { 
                    ZLUnitActivityItem item = new ZLUnitActivityItem();                    
                    item.Id = dataReader.GetString("ZL_ID");
                    item.Name = dataReader.GetString("ZL_Name");
                    item.Code = dataReader.GetString("ZL_Code");
                    item.Wbs = dataReader.GetString("ZL_Wbs"); 
                    item.Pwbs = dataReader.GetString("ZL_Pwbs"); 
                    Add(item); 
                } 
                RaiseListChangedEvents = true; 
                dataReader.Close(); 
            } 
        } 
        #endregion 
    } 
}
