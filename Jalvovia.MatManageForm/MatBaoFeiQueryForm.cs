/*
 * Builds the material scrap query screen. It creates the query list, hands it to a query control,
 * lets the control build its columns from the MatBaoFeiQueryItem type, and docks the control so it
 * fills the right panel.
 */
using Jalvovia.BaseBizForm;
using TextBox = System.Windows.Forms.TextBox;
using Label = System.Windows.Forms.Label;
using Button = System.Windows.Forms.Button;
using System.Windows;
using Jalvovia.MatManageBiz;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.MatManageBiz.StorageMatBill;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 材料报废
    /// </summary>
    public class MatBaoFeiQueryForm : CustomQueryListForm
    {
        public MatBaoFeiQueryForm()
        {
            MatBaoFeiQueryList _biz = new MatBaoFeiQueryList();

            // This must be assigned before the control is created, because the next line builds
            // the control from this.BizObject.
            this.BizObject = _biz;

            Ctrl = new MatBaoFeiQueryCtrl(this.BizObject);

            (Ctrl as MatBaoFeiQueryCtrl).InitForm(typeof(MatBaoFeiQueryItem));

            // The control is shown only after it is parented to Panel2; docking with Fill then
            // makes it stretch with that panel.
            this.Ctrl.Parent = this.Container1.Panel2;
            this.Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
