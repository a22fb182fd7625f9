/*
 * Loads the technology-result registrations reported within the period for a department and the
 * departments under it, as a list of instance objects. DataPortal_Fetch selects the matching Id
 * values, loads each one through TechResultRegisterInstanceBiz.Get and adds it to ResultList.
 */
using System;
using System.Text;
using Jalvovia.Core;
using Csla.Data;
using System.Data;
using System.Data.Common;
using Jalvovia.BizSelect;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 成果管理列表业务类
    /// </summary>
    [Serializable()]
    public class TechResultRegisterQueryListBiz : SavableListReportQueryBiz<
        TechResultRegisterQueryListBiz, TechResultRegisterInstanceBiz>
    {
        /// <summary>
        /// 调用检索数据方法
        /// </summary>
        /// <param name="biz">业务类实例</param>
        protected override void DataPortal_Fetch(TechResultRegisterQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Keeps rows whose department's dt_wbs begins with the dt_wbs of @PrjId, meaning that
            // department and those below it; between includes both ReportDate bounds.
            string sqlCommand = @"Select Id from KJ_TechResultRegisterList where Prjid  In 
    ( select dt_deptID as ID from usys_dept a ,
   (select dt_wbs from usys_dept where dt_deptID=@PrjID) b 
     where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))  and ReportDate between @BeginDate and @EndDate ";
            DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            db.AddInParameter(dbCommand, "@PrjId", DbType.String, biz.PrjId);
            db.AddInParameter(dbCommand, "@BeginDate", DbType.Date, biz.Period.BeginDate);
            db.AddInParameter(dbCommand, "@EndDate", DbType.Date, biz.Period.EndDate);
            // SafeDataReader returns an empty string instead of throwing when Id is null.
            SafeDataReader dataReader = new SafeDataReader(db.ExecuteReader(dbCommand));
            while (dataReader.Read())
            {
                // A record that fails to load is skipped and the loop goes on, so ResultList can
                // hold fewer items than the query returned.
                try
                {
                    this.ResultList.Add((TechResultRegisterInstanceBiz.Get(dataReader.GetString("Id"))));
                }
                catch (Exception)
                {
                }
            }
            // The reader is closed after the last row has been read and loaded.
            dataReader.Close();
        }
    }
}
