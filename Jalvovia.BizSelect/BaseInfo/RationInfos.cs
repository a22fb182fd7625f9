/*
 * Loads the ration items of one ration class from Binf_RationInfo into a CSLA list and caches
 * these lists per class id. RationInfosManager.Fetch checks its static dictionary first. On a miss
 * it calls RationInfos.GetByClassId, which goes through the CSLA data portal to DataPortal_Create,
 * where a SQL query fills the list row by row. Each caller gets a clone of the cached list, and
 * Clear empties the cache so later fetches reload from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.BizSelect.BaseInfo
{
    [Serializable]
    public class RationInfos : ReadOnlyListBase<RationInfos, RationInfo>
    {
        #region Filter


        private string filter;

        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }


        #endregion


        #region 工厂方法
       

        public static RationInfos GetByClassId(string id)
        {
            // DataPortal.Create routes to the DataPortal_Create overload that takes this
            // SingleCriteria type.
            return DataPortal.Create<RationInfos>(new SingleCriteria<RationInfos, string>(id));
        }


        #endregion

        #region 构造函数

        protected RationInfos()
        {
            IsReadOnly = false;
        }

        protected void DataPortal_Create(SingleCriteria<RationInfos, string> Criteria)
        { 
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string strCommandText = "  Select  RI_Id as Id,RI_RCID as MId, RI_NO as Code ,RI_Name as Name,RI_Unit as Units,RI_Amount as Amount,RI_Memo as Memo,RI_Price as Price from Binf_RationInfo where RI_RCId=@Id    ";
            SqlCommand dbCommand = new SqlCommand(strCommandText);
            dbCommand.Parameters.Add("@Id", SqlDbType.VarChar).Value = Criteria.Value;
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(dbCommand));

            // ReadOnlyListBase rejects Add while IsReadOnly is true, so it is cleared before rows
            // are added.
            IsReadOnly = false;
            // Suppresses one ListChanged event per Add during the load; events are turned back on
            // once all rows are in.
            RaiseListChangedEvents = false;

            while (dr.Read() == true)
            {
                RationInfo aRationInfo = new RationInfo();
                aRationInfo.Id = dr.GetString("ID");
                aRationInfo.Code = dr.GetString("Code");
                aRationInfo.Name = dr.GetString("Name");
                aRationInfo.Units = dr.GetString("Units");
                // SafeDataReader returns zero for NULL decimals, so a missing Amount or Price
                // becomes 0.0.
                aRationInfo.Amount = (double)dr.GetDecimal("Amount");
                aRationInfo.Price = (double)dr.GetDecimal("Price");
                aRationInfo.Memo = dr.GetString("Memo");

                aRationInfo.DoMarkAsOld();

                this.Add(aRationInfo);
            }
            IsReadOnly = false;
            RaiseListChangedEvents = true;
            dr.Close();

        }
        #endregion
    }

    [Serializable]
    public static class RationInfosManager
    {
        /// <summary>
        /// Cache keyed by ration class id; entries stay until Clear is called.
        /// </summary>
        static Dictionary<string, RationInfos> infos = new Dictionary<string, RationInfos>();

        internal static Dictionary<string, RationInfos> infosList
        {
            get
            {
                return infos;
            }
        }

        /// <summary>
        /// 清除缓存数据
        /// </summary>
        public static void Clear()
        {
            infosList.Clear();
        }

        /// <summary>
        /// 获取指定分类下的定额信息
        /// </summary>
        /// <param name="classid">定额分类编号</param>
        /// <returns></returns>
        public static RationInfos Fetch(string classid)
        {
            RationInfos retRationInfos = null;
            // A null classid makes this dictionary lookup throw ArgumentNullException.
            if (!infosList.ContainsKey(classid))
            {
                retRationInfos = RationInfos.GetByClassId(classid);
                infosList.Add(classid, retRationInfos);
            }
            else
                retRationInfos = infosList[classid];
            // Hands out a Clone rather than the cached list itself.
            return retRationInfos.Clone();
        }
    }

}
