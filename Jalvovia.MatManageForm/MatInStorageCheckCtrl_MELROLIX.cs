/*
 * Turns on selecting materials from the request plan for the storage-check control, in both
 * constructors.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.MatManageBiz.Query;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 只能选择交付计划中的材料入库
    /// </summary>
    public class MatInStorageCheckCtrl_MELROLIX : MatInStorageCheckCtrl
    {
        public MatInStorageCheckCtrl_MELROLIX()
        {
            CanSelectMatFromRequestPlan = true;
            
        }

        public MatInStorageCheckCtrl_MELROLIX(object obj)
            : base(obj)
        {
            // This runs after base(obj) returns, so the flag is still unset while the base
            // constructor executes.
            CanSelectMatFromRequestPlan = true;
         
        }
    }
}
