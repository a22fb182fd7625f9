/*
 * Material request plan control variant whose two constructors set CanSelectMatFromCGContract to
 * true; everything else comes from the base control.
 */
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    public class MatRequestPlanCtrl_MELROLIX : MatRequestPlanCtrl
    {
        public MatRequestPlanCtrl_MELROLIX()
        {
            CanSelectMatFromCGContract = true;
        }

        /// <summary>
        /// The base constructor receives obj before the flag is set.
        /// </summary>
        public MatRequestPlanCtrl_MELROLIX(object obj)
            : base(obj)
        {
            CanSelectMatFromCGContract = true;
        }
    }
}
