/*
 * Loads and saves the plan items of one project for one year. GetByPrjIdAndYear wraps the two keys
 * in a CriteriaTechQuery and hands it to the CSLA data portal, which calls DataPortal_Fetch with
 * it. Saving runs DataPortal_Update inside a TransactionScope, which passes the list to
 * Child_Update so that the work reaches the child items.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Csla;

using Jalvovia.BizSelect;
using Csla.Data;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 科技成果登记计划修改
    /// </summary>
    [Serializable]
    public class TechResultPlanModifyListBiz : BaseInfoListBiz<TechResultPlanModifyListBiz, TechResultPlanItem>
    {
        /// <summary>
        /// 获取对应项目ID现阶段（年）下的科技成果计划项
        /// </summary>
        /// <param name="prjId">项目ID</param>
        /// <param name="year">年份</param>
        /// <returns></returns>
        public static TechResultPlanModifyListBiz GetByPrjIdAndYear(string prjId, int year)
        {
            CriteriaTechQuery criter = new CriteriaTechQuery(prjId, year);
            return DataPortal.Fetch<TechResultPlanModifyListBiz>(criter);
        }
        /// <summary>
        /// 修改
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            this.Child_Update(this);
        }
        /// <summary>
        /// 取得列表
        /// </summary>
        /// <param name="criter"></param>
        protected virtual void DataPortal_Fetch(CriteriaTechQuery criter)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string queryStr = "Select * from KJ_TechResultPlanList where PrjId =@PrjId and Year=@Year ";
            SqlCommand cmd = new SqlCommand(queryStr);
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = criter.PrjId;
            cmd.Parameters.Add("@Year", SqlDbType.Int).Value = criter.Year;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            // List-changed events are off while rows are added and are turned back on after the
            // loop.
            this.RaiseListChangedEvents = false;
            while (reader.Read())
            {
                TechResultPlanItem item = new TechResultPlanItem();
                item.Id = reader.GetString("Id");
                item.PrjId = reader.GetString("PrjId");
                item.PrjName = reader.GetString("PrjName");
                // Class is set before SubClass, so the stored SubClass column overwrites anything
                // the Class setter split out of a combined value.
                item.Class = reader.GetString("Class");
                item.SubClass = reader.GetString("SubClass");
                // The Year setter throws for a stored year outside 2000–2100, which stops the load
                // part-way through.
                item.Year = reader.GetInt32("Year");
                item.Amount = reader.GetInt32("Amount");
                item.CommitDate = reader.GetSmartDate("CommitDate");
                // The item is marked only after every setter has run, so each PropertyHasChanged
                // call made while loading comes before the marking.
                item.DoMarkAsChild();
                item.DoMarkAsOld();
                this.Add(item);
            }
            this.RaiseListChangedEvents = true;
            reader.Close();
        }
    }
}
