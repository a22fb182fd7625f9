/*
 * Editor for concrete receipt bills; it adds nothing to BaseMatBillWinControl and passes both
 * constructors straight through to it.
 */
using System.ComponentModel;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 混凝土收料单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class ConcreteBuyInStorageCtrl : BaseMatBillWinControl
    {
        public ConcreteBuyInStorageCtrl()
        {
        }

        public ConcreteBuyInStorageCtrl(object obj)
            : base(obj)
        {
        }
    }
}
