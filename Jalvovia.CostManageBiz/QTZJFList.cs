/*
 * Loads the rows of a fixed template table (Id, Name) into a child-item list through the CSLA data
 * portal: Get calls DataPortal.Fetch, which runs DataPortal_Fetch on a new list. Each row becomes
 * an item whose table Id is kept in NO, and the item is marked as an unchanged existing child.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Csla;
using Csla.Data;
using Csla.Validation;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 其他质量金分包清单
    /// </summary>
    [Serializable()]
    public class QTZJFList :BaseSubListBiz<QTZJFList, QTZJFItem>
    {
        public static QTZJFList Get()
        {
            return DataPortal.Fetch<QTZJFList>();
        }

        protected void DataPortal_Fetch()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            StringBuilder sqlCommand = new StringBuilder(@"Select Id,Name From  CB_CostFactQTZJFTemplate");
            DbCommand cmd = db.GetSqlStringCommand(sqlCommand.ToString());
            SafeDataReader sdr = new SafeDataReader(db.ExecuteReader(cmd));
            while (sdr.Read())
            {
                QTZJFItem item = new QTZJFItem();
                // A new Guid is made on every fetch, so the same template row gets a different Id
                // on each load; the table key stays in NO.
                item.Id = System.Guid.NewGuid().ToString();
                item.NO = sdr.GetInt32("Id");
                item.Name = sdr.GetString("Name");
                // These three calls leave the item flagged as a child that is neither new nor
                // dirty.
                item.DoMarkAsChild();
                item.DoMarkClean();
                item.DoMarkAsOld();
                this.Add(item);
            }
            sdr.Close();
        }
    }
}
