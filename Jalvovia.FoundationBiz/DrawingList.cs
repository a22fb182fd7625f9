/*
 * Builds one project's drawing ledger as a DataSet and stores it in MasterDataset. Each GC_Drawing
 * row is left-joined to its GC_DrawingSend rows, so a drawing forwarded three times gives three
 * rows, and a drawing never forwarded gives one row with empty forwarding columns. Deletion is
 * handed to DrawingItem.DeleteRows.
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
    /// 工程的图纸台账(GC_Drawing)：每张图纸(图号、张号、版次)一行，有转发记录(GC_DrawingSend)时每条转发记录一行，
    /// 转发记录的列排在第 8 列之后；IsOnlyNew 时每个图号、张号只列最新版次
    /// </summary>
    [Serializable]
    public class DrawingList : CustomQueryListBiz<DrawingList>
    {
        private bool _IsOnlyNew;

        /// <summary>
        /// 只列最新版次
        /// </summary>
        public bool IsOnlyNew
        {
            get { return _IsOnlyNew; }
            set { _IsOnlyNew = value; }
        }

        protected override void DataPortal_Fetch(DrawingList biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "SELECT d.ID AS 'ID', d.DrawingNo AS '图号', d.SheetNo AS '张号', d.Edition AS '版次', d.DrawingName AS '图纸名称', "
                + "d.Major AS '专业', d.ReceiveDate AS '收到日期', d.ReceiveCount AS '收到份数', "
                + "s.SendUnit AS '转发单位', s.SendDate AS '转发日期', s.SendCount AS '发图份数', s.Receiver AS '签收人' "
                + "FROM GC_Drawing d LEFT JOIN GC_DrawingSend s ON s.DrawingID = d.ID WHERE d.PrjID = @PrjID";
            // The correlated subquery keeps only rows whose edition equals the largest edition, by
            // the column's own ordering, for the same project, drawing number and sheet number; if
            // editions A and B exist for one sheet, only B's rows remain.
            if (biz.IsOnlyNew)
                sql += " AND d.Edition = (SELECT MAX(n.Edition) FROM GC_Drawing n WHERE n.PrjID = d.PrjID AND n.DrawingNo = d.DrawingNo AND n.SheetNo = d.SheetNo)";
            // Sorting by SendDate last keeps each drawing's forwardings together and in date
            // order.
            sql += " ORDER BY d.DrawingNo, d.SheetNo, d.Edition, s.SendDate";
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@PrjID", DbType.String, biz.PrjId ?? string.Empty);
            MasterDataset = db.ExecuteDataSet(command);
        }

        protected void DataPortal_Delete(SingleCriteria<DrawingList, string> criteria)
        {
            DrawingItem.DeleteRows(criteria.Value);
        }
    }
}
