/*
 * Binds the cost-subject tree item to table YWCB_CostSubject; its sixth Columns entry is null
 * where CustomTemplateItem names a CT_PrjID column.
 */
using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 费用科目(YWCB_CostSubject)
    /// </summary>
    [Serializable()]
    public class CostSubject : MemoTreeTableItem<CostSubject>
    {
        protected override string TableName
        {
            get { return "YWCB_CostSubject"; }
        }

        protected override string[] Columns
        {
            get { return new string[] { "Ja_Id", "Ja_Code", "Ja_CostSubjectName", "Ja_Wbs", "Ja_Pwbs", null, "Ja_Memo" }; }
        }
    }
}
