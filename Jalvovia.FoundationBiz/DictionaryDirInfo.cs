/*
 * Binds WBS template catalog nodes to table BINF_WBSTemplateDir through MemoTreeTableItem, with
 * WT_PrjID filling the sixth Columns slot.
 */
using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// WBS模板目录
    /// </summary>
    [Serializable()]
    public class DictionaryDirInfo : MemoTreeTableItem<DictionaryDirInfo>
    {
        protected override string TableName
        {
            get { return "BINF_WBSTemplateDir"; }
        }

        protected override string[] Columns
        {
            get { return new string[] { "WT_ID", "WT_Code", "WT_Name", "WT_WBS", "WT_PWBS", "WT_PrjID", "WT_Memo" }; }
        }
    }
}
