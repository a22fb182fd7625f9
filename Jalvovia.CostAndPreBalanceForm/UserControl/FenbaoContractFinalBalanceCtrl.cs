/*
 * Edits one final-settlement business object through bindingSource1. Rebind points the binding
 * source at BizObject, ApplyEdit commits pending editor values back to it, and current or item
 * changes in the binding source are passed on through OnBizDataChanged. The first button of the
 * contract-code editor picks a contract, copies that contract's unit, total and deduction values
 * into BizObject, and asks the parent form to rebind. Any other button opens the chosen contract.
 * Double-clicking either memo moves it into a floating container for larger editing.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BizSelect.Contract;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.Core.Interface;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 分包合同最终结算
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class FenbaoContractFinalBalanceCtrl : BaseModifyCtrl
    {
        
        
        public FenbaoContractFinalBalanceCtrl()
        {
            InitializeComponent();
        }

        public FenbaoContractFinalBalanceCtrl(object obj)
        {
            InitializeComponent();

            // BizObject is assigned before InitForm runs, so InitForm already sees the object
            // being edited.
            this.BizObject = obj;
            this.InitForm();
        }

        public override void ApplyEdit()
        {
            // EndEdit pushes values still held in the editors into BizObject; without it, the last
            // typed value may not reach the object.
            bindingSource1.EndEdit();
        }

        public override void Rebind()
        {
            if ( BizObject == null)
            {
                // With no object, the data source becomes an empty string, so the editors stop
                // pointing at a previously bound object.
                bindingSource1.DataSource = "";
            }
            else
            {
                bindingSource1.DataSource = BizObject;
            }
            base.Rebind();
        }
        /// <summary>
        /// 备注双击弹出全屏编辑框,再次双击缩小编辑框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Memo_Memo_DoubleClick(object sender, EventArgs e)
        {
            // If the memo is already hosted in FloatContainerForm, nothing happens here; only a
            // memo still on this control is floated.
            if (((Control)sender).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm((Control)sender, this, "备注");
        }

        /// <summary>
        /// 选择合同
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the contract-selection button; every other index opens the current
            // contract.
            if (e.Button.Index==0)
            {
                // The choice of contracts is limited to the project of BizObject, which must
                // implement IPrj.
                FloatForm form = new FloatForm((Control)sender, new SelectFenbaoContractDlg((this.BizObject as IPrj).PrjId));
                if (form.Execute())
                {
                    // The chosen row is whatever the selection grid marks as current; null means
                    // no row, and nothing changes.
                    ContractInfo item = (ContractInfo)((SelectFenbaoContractDlg)form.GridView).Current;
                    if (item != null)
                    {
                        // Values come from a settlement object built for the picked contract id,
                        // not from the picked row itself.
                        FenbaoContractFinalBalanceInstanceBiz biz = FenbaoContractFinalBalanceInstanceBiz.GetByContractId(item.Id);
                        (this.BizObject as IContract).ContractId = biz.ContractId;
                        (this.BizObject as IContract).ContractCode = biz.ContractCode;
                        (this.BizObject as IContract).ContractName = biz.ContractName;
                        (this.BizObject as IUnit).UnitId = biz.UnitId;
                        (this.BizObject as IUnit).UnitCode = biz.UnitCode;
                        (this.BizObject as IUnit).UnitName = biz.UnitName;
                        // These values are set by reflection by property name; a name BizObject
                        // lacks gives a null PropertyInfo, and SetValue then throws.
                        this.BizObject.GetType().GetProperty("TotalJiafangProjectValue").SetValue(this.BizObject, biz.TotalJiafangProjectValue, null);
                        this.BizObject.GetType().GetProperty("TotalJiafangChangeValue").SetValue(this.BizObject, biz.TotalJiafangChangeValue, null);
                        this.BizObject.GetType().GetProperty("TotalJiafangCompensationValue").SetValue(this.BizObject, biz.TotalJiafangCompensationValue, null);  
                        this.BizObject.GetType().GetProperty("MatMoney").SetValue(this.BizObject, biz.MatMoney, null);
                        this.BizObject.GetType().GetProperty("OtherMoney").SetValue(this.BizObject, biz.OtherMoney, null);  
                        this.BizObject.GetType().GetProperty("Memo").SetValue(this.BizObject, biz.Memo, null);  
                        // Sub-lists are reloaded before the parent form rebinds, so the rebound
                        // editors show the new contract's data.
                        if ( BizObject is ILoadSubList)
                            (BizObject as ILoadSubList).LoadSubList();
                        (this.ParentForm as IRebind).Rebind();
                    }
                }
            }else
            {
                // Without a contract id, no form is opened.
                if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId)) return;
                FlowFormUtil.ShowInstanceForm((this.BizObject as IContract).ContractId);              
            }
        }
  
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            // Current and item changes both end in OnBizDataChanged.
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// 双击 结算说明 弹出全屏编辑框,再次双击缩小编辑框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Memo_Cause_DoubleClick(object sender, EventArgs e)
        {
            if (((Control)sender).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm((Control)sender, this, "形象进度及结算说明");
        }
    }
}
