/*
 * Edits a subcontract quality-money settlement record whose fields are bound to the designer
 * controls through bindingSource1. Rebind points the binding source at the current BizObject, and
 * ApplyEdit pushes pending control values back into it. The contract-code button either copies a
 * chosen final-balance bill into BizObject and asks the parent form to rebind, or opens the
 * selected contract. Changes reported by the binding source are forwarded to OnBizDataChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    public partial class FenbaoContractQualityMoneylBalanceCtrl : BaseModifyCtrl
    {
        public FenbaoContractQualityMoneylBalanceCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets BizObject before InitForm, because the controls need an object to bind to.
        /// </summary>
        public FenbaoContractQualityMoneylBalanceCtrl(object obj)
        {
            InitializeComponent();

            this.BizObject = obj;
            InitForm();
 
        }

        public override void ApplyEdit()
        {
            // Commits the value in the focused editor to BizObject; callers should call this
            // before reading or saving the object.
            bindingSource1.EndEdit();
        }

        // 将控件绑定到数据源
        public override void Rebind()
        {
            if (BizObject == null)
            {
                // Detaches the controls from any previously bound object when there is nothing to
                // edit.
                bindingSource1.DataSource = "";
            }
            else
            {
                bindingSource1.DataSource = this.BizObject;
            }
            base.Rebind();
        }
        //备注框双击事件
        private void Memo_Memo_DoubleClick(object sender, System.EventArgs e)
        {
            // A memo already hosted inside a FloatContainerForm is not floated again, so
            // double-clicking there does nothing.
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
            {
                FloatContainerForm.ShowForm(sender as System.Windows.Forms.Control, this, "备注");
            }
        }

        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the "选择合同" button and index 1 is "查看合同内容", in the order they are added in
            // the designer.
            if (e.Button.Index == 0)
            {
                //合同已选择
                if (!string.IsNullOrEmpty((BizObject as IContract).ContractId))
                {
                    // Once a ContractId is set, this button no longer opens the picker, so the
                    // contract cannot be changed this way.
                    return;
                }

                FloatForm dlg = new FloatForm(sender as Control,
                    new SelectFenbaoFinalBalanceBillDlg((BizObject as IPrj).PrjId));
                if (dlg.Execute())
                {
                    FenbaoFinalBalanceQueryItemEx qItem =
                        (FenbaoFinalBalanceQueryItemEx)(dlg.GridView as SelectFenbaoFinalBalanceBillDlg).Current;

                    if (qItem != null)
                    {
                        (BizObject as IContract).ContractId = qItem.ContractId;
                        (BizObject as IContract).ContractCode = qItem.ContractCode;
                        (BizObject as IContract).ContractName = qItem.ContractName;
                        (BizObject as IUnit).UnitId = qItem.YiFangId;
                        (BizObject as IUnit).UnitName = qItem.YiFangName;
                        // Sets these values by reflection, so BizObject must expose properties
                        // with these names and compatible types, or SetValue throws.
                        BizObject.GetType().GetProperty("FinalBalanceMoney").SetValue(BizObject, (double)qItem.FinalBalanceMoney, null);
                        BizObject.GetType().GetProperty("QualityMoney").SetValue(BizObject, (double)qItem.QualityMoney, null);
                        BizObject.GetType().GetProperty("QualityPeriod").SetValue(BizObject, qItem.QualityPeriod, null);
                        BizObject.GetType().GetProperty("FinalBalanceDate").SetValue(BizObject, qItem.FinalBalanceDate, null);

                        ((ParentForm as IRebind)).Rebind();
                    }
                }
            }
            else
            {
                //打开合同内容界面
                if (string.IsNullOrEmpty((BizObject as IContract).ContractId))
                {
                    // Viewing needs a selected contract; with no ContractId the click is ignored.
                    return;
                }
                FlowFormUtil.ShowInstanceForm((BizObject as IContract).ContractId);
            }
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            // Both the CurrentChanged and CurrentItemChanged events report the edit through
            // OnBizDataChanged.
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }
        private void Memo_Cause_DoubleClick(object sender, System.EventArgs e)
        {
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
            {
                FloatContainerForm.ShowForm(sender as System.Windows.Forms.Control, this, "形象进度及结算说明");
            }
        }

        private void labelControl23_Click(object sender, EventArgs e)
        {

        }

        private void Edit_OtherMoney_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
