/*
 * Purchase plan editor with only a parameterless constructor. Setting IsByYear switches the
 * add-line menu text between the annual and the ordinary purchase wording.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm
{
    /// <summary>
    /// 机械购置计划编辑：IsByYear 为真时是年度购置计划
    /// </summary>
    [ToolboxItem(false)]
    public class MachineBuyPlanControl : BaseMachineBillWinControl
    {
        private bool _IsByYear = false;
        public bool IsByYear
        {
            get { return _IsByYear; }
            set
            {
                _IsByYear = value;
                Menu_Add.Text = value ? "添加年度购置机械" : "添加购置机械";
            }
        }

        public MachineBuyPlanControl()
        {
        }
    }
}
