/*
 * Two query list forms are wired the same way: each builds its business list, wraps it in a
 * JdWarningCtrl whose columns come from JdWarnQueryItem, and docks that control, made visible,
 * into the second panel of Container1.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisBiz;
using Jalvovia.LeaderAnalysisForm.QueryControl;

namespace Jalvovia.LeaderAnalysisForm
{
    public class JdWarningQueryForm : CustomQueryListForm
    {
        public JdWarningQueryForm()
        {
            BizObject = new JdWarnQueryList();
           
            JdWarningCtrl JdCtrl = new JdWarningCtrl(BizObject);
            JdCtrl.InitForm(typeof (JdWarnQueryItem));

            Ctrl = JdCtrl;
            Ctrl.BizObject = BizObject;
            
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }

    public class CbWarningQueryForm : CustomQueryListForm
    {
        public CbWarningQueryForm()
        {
            // Same wiring as the form above, but fed from CbWarnQueryList; the local Ctrl hides
            // the inherited field until it is assigned to this.Ctrl.
            BizObject = new CbWarnQueryList();
            JdWarningCtrl Ctrl = new JdWarningCtrl(BizObject);
            Ctrl.InitForm(typeof(JdWarnQueryItem));
            this.Ctrl = Ctrl;
            Ctrl.BizObject = BizObject;

            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ctrl.Visible = true;
        }
    }
}
