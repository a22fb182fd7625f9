/*
 * Binds dictionary catalog nodes to table DSYS_Data_DictClass through MemoTreeTableItem; like
 * CostSubject, its sixth Columns entry is null.
 */
using System;

namespace Jalvovia.FoundationBiz.Dictionary
{
    /// <summary>
    /// 字典目录
    /// </summary>
    [Serializable()]
    public class FoundationCatalogBiz : MemoTreeTableItem<FoundationCatalogBiz>
    {
        protected override string TableName
        {
            get { return "DSYS_Data_DictClass"; }
        }

        protected override string[] Columns
        {
            get { return new string[] { "DC_ID", "DC_Code", "DC_Name", "DC_WBS", "DC_PWBS", null, "DC_Memo" }; }
        }
    }
}
