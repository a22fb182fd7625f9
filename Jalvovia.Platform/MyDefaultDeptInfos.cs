/*
 * Fetches departments whose flag is neither 2 nor 5 or higher, all of them or the Wbs subtree
 * under one department, without regard to project state. Each Get queries the database through the
 * CSLA data portal; nothing is cached.
 */
using System;
using System.Data;
using Csla;
using Csla.Validation;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using Jalvovia.Core;

namespace Jalvovia.Platform
{
    [Serializable]
    public class MyDefaultDeptInfos : ReadOnlyListBase<MyDefaultDeptInfos, DeptInfo>
    {
        public static MyDefaultDeptInfos Get(string deptId)
        {
            return DataPortal.Fetch<MyDefaultDeptInfos>(new SingleCriteria<MyDefaultDeptInfos, string>(deptId));
        }

        [RunLocal]
        protected void DataPortal_Fetch(SingleCriteria<MyDefaultDeptInfos, string> Criteria)
        {
            Database db = null;

            db = DatabaseFactory.CreateDatabase("Jalvovia");

            string SQL;

            // A row is kept when its Wbs starts with the given department's Wbs, found in derived
            // table b; for "01", Wbs "0105" is kept and "0201" is not.
            if (!string.IsNullOrEmpty(Criteria.Value))
                SQL = @" select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,a.Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag " +  
        " from usys_dept a ,(select dt_wbs from usys_dept " + "where dt_deptID=@DeptId) b " + 
               "where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)) and Dt_deptFlag<>2 and Dt_deptFlag<5 ORDER BY a.OrderID ";                    
            else
                SQL = @" select dt_deptID as Id,dt_deptCaption as Name,dt_Pwbs as Pwbs,Dt_wbs as Wbs,Dt_DeptCode as Code, dt_deptFlag as Flag  from usys_dept  where Dt_deptFlag<>2 and Dt_deptFlag<5 ORDER BY OrderID ";

            DbCommand cmd = db.GetSqlStringCommand(SQL);
            if (!string.IsNullOrEmpty(Criteria.Value))
                db.AddInParameter(cmd, "@DeptId", DbType.String, Criteria.Value);
            DataSet ds = db.ExecuteDataSet(cmd);
            // Events stay off during the load; IsReadOnly is lowered so Add is allowed on the
            // read-only list.
            this.RaiseListChangedEvents = false;
            this.IsReadOnly = false;
            DeptInfo item;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new DeptInfo();

                // These direct casts need every column to hold a non-null value of the cast type;
                // a DBNull throws InvalidCastException.
                item.Id = (string)row["Id"];
                item.Name = (string)row["Name"];
                item.Code = (string)row["Code"];
                item.Wbs = (string)row["Wbs"];
                item.Pwbs = (string)row["Pwbs"];

                item.Flag = (int)row["Flag"];

                this.Add(item);
            }
            this.RaiseListChangedEvents = true;
        }
    }
}
