/*
 * Two query-list forms each create a contract-count list object, build an FBContractCountCtrl over
 * it initialised with the FBContractCountItem type, and dock that control to fill Container1's
 * second panel. They differ only in which list object they create.
 */
using System.Windows.Forms;
using Jalvovia.BaseBizForm;

namespace Jalvovia.Contract.Form
{
    public class ZLContractCountForm : CustomQueryListForm
    {
        public ZLContractCountForm()
        {
            BizObject = new ZLContractCountList();
            var fzlct = new FBContractCountCtrl(BizObject);
            fzlct.InitForm(typeof(FBContractCountItem));
            // Ctrl is assigned first because the casts below read it back as a Control to place
            // it.
            Ctrl = fzlct;
            ((Control)Ctrl).Parent = Container1.Panel2;
            ((Control)Ctrl).Dock = DockStyle.Fill;
            ((Control)Ctrl).Visible = true;
        }
    }
    public class QTContractCountForm : CustomQueryListForm
    {
        public QTContractCountForm()
        {
            // The same control type and item type as above are used over a different list object.
            BizObject = new QTContractCountList();
            var fqtct = new FBContractCountCtrl(BizObject);
            fqtct.InitForm(typeof(FBContractCountItem));
            Ctrl = fqtct;
            ((Control)Ctrl).Parent = Container1.Panel2;
            ((Control)Ctrl).Dock = DockStyle.Fill;
            ((Control)Ctrl).Visible = true;
        }
    }

}
