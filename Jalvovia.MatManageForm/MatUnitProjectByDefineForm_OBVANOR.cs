using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.MatManageForm.QueryControl;
using Jalvovia.MatManageBiz.Query;

namespace Jalvovia.MatManageForm
{
    public class MatUnitProjectByDefineForm_OBVANOR : CustomQueryListForm
    {
        /// <summary>
        /// Builds the business list, wraps it in the OBVANOR query control and docks it into the
        /// right panel of the container.
        /// </summary>
        public MatUnitProjectByDefineForm_OBVANOR()
        {
            MatUnitProjectQueryListByDefine_OBVANOR _biz = new MatUnitProjectQueryListByDefine_OBVANOR();

            MatUnitProjectByDefineCtrl_OBVANOR xxNameQC = new MatUnitProjectByDefineCtrl_OBVANOR(_biz);

            // The period picker offers only type 3 (year), since the year-column captions are
            // computed from Period.EndYear.
            xxNameQC.periodSelectCtrl1.ShowType = new int[] { 3 };//年  3

            xxNameQC.InitForm(typeof(MatUnitProjectQueryItemByDefine_OBVANOR));

            this.Ctrl = xxNameQC;

            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Ctrl.Visible = true;
        }
    }
}
