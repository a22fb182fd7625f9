/*
 * Loads every proprietor into MasterDataset as a single table, with columns aliased to display
 * headings, the Id in the ID column and rows ordered by PP_Code. It also deletes one proprietor by
 * Id on request.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 业主列表(MasterDataset 的第一张表，ID 列为业主 Id)
    /// </summary>
    [Serializable()]
    public class ProprietorList : CustomQueryListBiz<ProprietorList>
    {
        protected override void DataPortal_Fetch(ProprietorList biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The aliases become the table's column names, so code that reads the DataSet by name
            // must use them; PP_Memo is not selected.
            DbCommand command = db.GetSqlStringCommand("SELECT PP_ID AS ID, PP_Code AS 编码, PP_Name AS 业主名称, PP_Address AS 地址, PP_Profession AS 行业, PP_Qualification AS 资质, PP_LinkMan AS 联系人, PP_Tel AS 联系电话 FROM BINF_Proprietor ORDER BY PP_Code");
            MasterDataset = db.ExecuteDataSet(command);
        }

        /// <summary>
        /// Runs the DELETE straight against the database and leaves MarkDataset untouched, so an
        /// already loaded table still shows the row until it is fetched again.
        /// </summary>
        protected void DataPortal_Delete(SingleCriteria<ProprietorList, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("DELETE FROM BINF_Proprietor WHERE PP_ID = @PP_ID");
            db.AddInParameter(command, "PP_ID", DbType.String, criteria.Value);
            db.ExecuteNonQuery(command);
        }
    }
}
