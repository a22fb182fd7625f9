/*
 * Loads material price analysis rows from a stored procedure for a date period and a set of
 * project ids, adding one MatPriceAnalysisItem per row to ResultList. The criteria object passed
 * to the fetch supplies PrjList and Period; the ids reach the procedure as one quoted,
 * comma-separated string.
 */
using System;
using System.Collections;
using System.Text;
using Jalvovia.Core;
using Csla;
using Csla.Data;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz
{
    [Serializable]
    public class MatPriceAnalysisQueryList :
        SavableListReportQueryBiz<MatPriceAnalysisQueryList, MatPriceAnalysisItem>
    {
        private System.Collections.ArrayList bc;
        public ArrayList PrjList
        {
            get { return bc; }
            set { bc = value; }
        }
        protected override void DataPortal_Fetch(MatPriceAnalysisQueryList biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand query = db.GetStoredProcCommand("ST_MatPriceAnalysisQueryList");
            string prjIds = "";
            // Each id is wrapped in single quotes with inner quotes doubled, so ids A and B'C
            // become 'A','B''C' after the trailing comma is trimmed.
            foreach (string id in biz.PrjList)
            {
                prjIds += "'";
                prjIds += (id ?? "").Replace("'", "''");
                prjIds += "',";
            }
            prjIds = prjIds.TrimEnd(',');
            // An empty list still sends a quoted empty value, '', rather than an empty string.
            if (prjIds == string.Empty)
                prjIds = "''";

            // Both dates are passed as yyyy-MM-dd text, not as date parameters.
            db.AddInParameter(query, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(query, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(query, "@PrjId", DbType.String, prjIds);
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(query));
            while (dr.Read())
            {
                MatPriceAnalysisItem item = new MatPriceAnalysisItem();
                item.PrjId = dr.GetString("PrjId");
                item.PrjName = dr.GetString("PrjName");
                item.MatId = dr.GetString("MatId");
                item.MatName = dr.GetString("MatName");
                item.MatCode = dr.GetString("MatCode");
                item.MatType = dr.GetString("MatType");
                // Column Price feeds Price1, Price1 feeds Price2 and Price2 feeds Price3.
                item.Price1 = dr.GetDecimal("Price");
                item.Price2 = dr.GetDecimal("Price1");
                item.Price3 = dr.GetDecimal("Price2");
                ResultList.Add(item);
            }
            dr.Close();
        }
    }
}
