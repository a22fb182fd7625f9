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
            // Rows are matched on both project ID and year, so each call returns at most one
            // year's plan for one project.
            CriteriaTechQuery criter = new CriteriaTechQuery(prjId, year);
            TechResultPlanModifyListBiz result = DataPortal.Fetch<TechResultPlanModifyListBiz>(criter);
            return result;
        }
        /// <summary>
        /// 修改
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // The whole list is passed to Child_Update inside one TransactionScope, so a failed
            // row rolls back the rows saved before it.
            this.Child_Update(this);
        }
        /// <summary>
        /// 取得列表
        /// </summary>
        /// <param name="criter"></param>
        protected virtual void DataPortal_Fetch(CriteriaTechQuery criter)
        {
            Database db1 = DatabaseFactory.CreateDatabase("Jalvovia");
            string queryStr = "Select * from KJ_TechResultPlanList where PrjId =@PrjId and Year=@Year ";
            SqlCommand cm1 = new SqlCommand(queryStr);
            cm1.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = criter.PrjId;
            cm1.Parameters.Add("@Year", SqlDbType.Int).Value = criter.Year;
            // SafeDataReader turns database nulls into empty strings, zeros or empty SmartDates
            // instead of throwing.
            SafeDataReader dr1 = new SafeDataReader(db1.ExecuteReader(cm1));
            // Change notifications stay off while rows are added, which avoids one event per row
            // during a bulk load.
            this.RaiseListChangedEvents = false;
            while (dr1.Read())
            {
                TechResultPlanItem ss = new TechResultPlanItem();
                ss.Id = dr1.GetString("Id");
                ss.PrjId = dr1.GetString("PrjId");
                ss.PrjName = dr1.GetString("PrjName");
                ss.Class = dr1.GetString("Class");
                ss.SubClass = dr1.GetString("SubClass");
                // Setting Year runs its range check, so a stored year outside 2000 to 2100 makes
                // the whole fetch throw.
                ss.Year = dr1.GetInt32("Year");
                ss.Amount = dr1.GetInt32("Amount");
                ss.CommitDate = dr1.GetSmartDate("CommitDate");
                // Marking each row as an old child means a later save updates it rather than
                // inserting a duplicate.
                ss.DoMarkAsChild();
                ss.DoMarkAsOld();
                this.Add(ss);
            }
            this.RaiseListChangedEvents = true;
            // The reader is closed only after the loop, so an exception while reading leaves it
            // open.
            dr1.Close();
        }
    }
}
