/*
 * Binds custom template catalog nodes to table BINF_CustomTemplate through MemoTreeTableItem, with
 * CT_PrjID filling the sixth Columns slot that CostSubject leaves null.
 */
using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 自定义模板目录
    /// </summary>
    [Serializable()]
    public class CustomTemplateItem : MemoTreeTableItem<CustomTemplateItem>
    {
        protected override string TableName
        {
            get { return "BINF_CustomTemplate"; }
        }

        protected override string[] Columns
        {
            get { return new string[] { "CT_ID", "CT_Code", "CT_Name", "CT_WBS", "CT_PWBS", "CT_PrjID", "CT_Memo" }; }
        }
    }
}
