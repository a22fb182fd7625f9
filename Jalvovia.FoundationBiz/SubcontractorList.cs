/*
 * Fills MasterDataset with one table of qualified subcontractors (FB_HeGe = 1) from BINF_FenBao,
 * ordered by code. FB_ID is exposed as ID and the other columns are renamed to Chinese captions in
 * the SQL itself.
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
    /// 合格分包商(MasterDataset 的第一张表，ID 为分包商 Id)
    /// </summary>
    [Serializable()]
    public class SubcontractorList : CustomQueryListBiz<SubcontractorList>
    {
        protected override void DataPortal_Fetch(SubcontractorList biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT FB_ID AS ID, FB_Code AS 编码, FB_Name AS 名称, FB_LinkMan AS 联系人, FB_Tel AS 联系电话, FB_BuildArea AS 施工范围, FB_Year AS 年度 FROM BINF_FenBao WHERE FB_HeGe = 1 ORDER BY FB_Code");
            // The new DataSet replaces any earlier one.
            MasterDataset = db.ExecuteDataSet(command);
        }
    }
}
