/*
 * Adds an InitForm overload that takes a type but ignores it and runs the base parameterless
 * InitForm. The constructor passes its argument straight to the base.
 */
using System;

namespace Jalvovia.CostManageForm
{
    /// <summary>
    /// 公司成本分析查询控件：网格列已在设计器中给出，结果项类型只用来初始化
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class CostCorpAnalyzeQueryCtrlEx : CostCorpAnalyzeQueryCtrl
    {
        public CostCorpAnalyzeQueryCtrlEx(object bizObject)
            : base(bizObject)
        {
        }

        public void InitForm(Type T)
        {
            InitForm();
        }
    }
}
