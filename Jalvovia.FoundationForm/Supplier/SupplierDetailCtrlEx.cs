/*
 * Extends the supplier detail control with one more row: a label, captioned as the owning unit,
 * that shows the object's PrjName, and a check box bound to IsHeGe. Both are bound through the
 * inherited bindingSource1.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalvovia.FoundationForm.Supplier
{
    /// <summary>
    /// 公司供货商库的编辑控件：另有“合格供货商”标记
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SupplierDetailCtrlEx : SupplierDetailCtrl
    {
        protected CheckEdit checkHeGe;
        protected LabelControl labelOrg;

        public SupplierDetailCtrlEx()
        {
            checkHeGe = new CheckEdit();
            checkHeGe.Text = "合格供货商";
            labelOrg = new LabelControl();
            labelOrg.DataBindings.Add("Text", bindingSource1, "PrjName", true);
            AddField("所属单位", labelOrg, null, "", checkHeGe, "IsHeGe");
        }
    }
}
