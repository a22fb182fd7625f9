/*
 * Fee-list editing controls for four fee kinds. Each one tells the shared InitForm which fee info
 * type to use and decides how fees are added. The manpower and other-fee controls add nothing
 * through selection. The material and machine controls open MatSelectDlg and append one new
 * GeneralResFeeItem per chosen material to the bound BizObject list. The other-fee control derives
 * from BudgetFeeListModifyCtrl and also adds blank rows by hand.
 */
using System;
using System.ComponentModel;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Dlg;
using Jalvovia.BizSelect;
using Jalvovia.BizSelect.BaseInfo;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class BudgetManFeeListModifyCtrlEx : BudgetFeeListModifyCtrlEx
    {
        public override void InitForm()
        {
            InitForm(typeof(ManFeeInfo));
        }
        protected override void SelectAddFee()
        {
            //do nothing
        }
    }
    [ToolboxItem(false)]
    public class BudgetMatFeeListModifyCtrlEx : BudgetFeeListModifyCtrlEx
    {
        public override void InitForm()
        {
            InitForm(typeof(MatFeeInfo));
        }
        /// <summary>
        /// This runs only when the dialog's Execute returns true. Each selected MatInfo becomes a
        /// new row with a fresh GUID id, so picking the same material twice gives two separate
        /// rows. Price is converted to double, and WorkType gets a fixed text value.
        /// </summary>
        protected override void SelectAddFee()
        {
            MatSelectDlg dlg = new MatSelectDlg();
            if (dlg.Execute())
            {
                foreach (MatInfo info in dlg)
                {
                    GeneralResFeeItem item = new GeneralResFeeItem();
                    item.Id = Guid.NewGuid().ToString();
                    item.ResId = info.Id;
                    item.Code = info.Code;
                    item.Name = info.Name;
                    item.MatType = info.Type;
                    item.Units = info.Units;
                    item.Price = (double)info.Price;
                    item.WorkType = "集中采购";

                    // Each item is marked before it enters the list. If BizObject is not an
                    // IBindingList, the as cast yields null and Add throws.
                    item.DoMarkAsChild();
                    (BizObject as IBindingList).Add(item);
                }
                // Called once after the loop, with false because only rows changed and not the
                // schema, so the grid shows every added row.
                bindingSource1.ResetBindings(false);
            }
        }
    }
    [ToolboxItem(false)]
    public class BudgetMachineFeeListModifyCtrlEx : BudgetFeeListModifyCtrlEx
    {
        
        public override void InitForm()
        {
            InitForm(typeof(MachineFeeInfo));
        }
        /// <summary>
        /// Uses the same material dialog and copies the same fields, but leaves MatType and
        /// WorkType unset and does not reset bindingSource1 afterwards.
        /// </summary>
        protected override void SelectAddFee()
        {
            MatSelectDlg dlg = new MatSelectDlg();
            if (dlg.Execute())
            {
                foreach (MatInfo info in dlg)
                {
                    GeneralResFeeItem item = new GeneralResFeeItem();
                    item.Id = Guid.NewGuid().ToString();
                    item.ResId = info.Id;
                    item.Code = info.Code;
                    item.Name = info.Name;
                    item.Units = info.Units;
                    item.Price = (double)info.Price;

                    item.DoMarkAsChild();
                    (BizObject as IBindingList).Add(item);
                }
            }
        }
    }

    [ToolboxItem(false)]
    public class BudgetOtherFeeListModifyCtrlEx : BudgetFeeListModifyCtrl
    {
        public override void InitForm()
        {
            InitForm(typeof(OtherFeeInfo));
        }

        /// <summary>
        /// Appends a default GeneralResFeeItem to the bound list, with no id or other values
        /// assigned here.
        /// </summary>
        protected override void ManualAddFee()
        {

            GeneralResFeeItem item = new GeneralResFeeItem();
            (BizObject as IBindingList).Add(item);
            
        }

        protected override void SelectAddFee()
        { 
            //do nothing
        }
    }
}
