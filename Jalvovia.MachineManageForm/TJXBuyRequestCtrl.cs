/*
 * Builds a JXBuyRequestGridCtrl and hands it to AddPart in the constructor, making it the grid
 * whose saved layouts are listed and restored.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.QueryControl;

namespace Jalvovia.MachineManageForm
{
    [ToolboxItem(false)]
    public class TJXBuyRequestCtrl : BaseQuerySelectReportCtrl
    {
        JXBuyRequestGridCtrl part;
        public TJXBuyRequestCtrl(object bizObject)
            : base(bizObject)
        {
            part = new JXBuyRequestGridCtrl();
            this.AddPart(part);
        }
        
    }
}
