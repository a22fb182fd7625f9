/*
 * Sets up a query list window for safe fee records. A SafeFeeQueryBiz query object is handed to a
 * ConSafeFeeCtl control, which fills Container1's second panel.
 */
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Platform;
using Jalvovia.FoundationBiz;
using Jalvovia.Core.Interface;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Contract.Form.UserControl;
using Jalvovia.Core.Info;


namespace Jalvovia.Contract.Form
{
    public class SafeFeeListForm : CustomQueryListForm
    {
       
        public SafeFeeListForm()
            : base()
        {
            JalvoviaDebug.ErrToFile = false;
            this.BizObject = new SafeFeeQueryBiz();

            // The control is built from the BizObject assigned just above, so that object must
            // exist first. The control is then docked to fill Panel2 and made visible.
            this.Ctrl = new ConSafeFeeCtl(this.BizObject);
            ((System.Windows.Forms.Control)this.Ctrl).Parent = this.Container1.Panel2;
            ((System.Windows.Forms.Control)this.Ctrl).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.Ctrl).Visible = true;

        }
    }
}
