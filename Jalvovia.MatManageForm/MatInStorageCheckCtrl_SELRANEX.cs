/*
 * Replaces the contract-code button handler of the storage-check control. When the supply combo is
 * on one of its first three entries, button index 0 opens a floating contract picker for the
 * bill's project. It then copies the chosen contract and its YiFang party onto the bill. Choosing
 * a different contract on a bill that already has materials first asks for confirmation and clears
 * the material list. Any other button opens the instance form of the current contract.
 */
using System;
using System.Windows.Forms;

namespace Jalvovia.MatManageForm
{
    using Jalvovia.BaseBizForm;
    using Jalvovia.BizSelect.Contract;
    using Jalvovia.Core;
    using Jalvovia.Core.Interface;
    using Jalvovia.Dlg;
    using Jalvovia.MatManageBiz;
    using Jalvovia.MatManageBiz.Interface;
    using Jalvovia.MatManageBiz.Query;
    using Jalvovia.MatManageForm.Dlg;
    using DevExpress.XtraEditors.Controls;
    using Jalvovia.Dlg.Contract;

    public class MatInStorageCheckCtrl_SELRANEX : MatInStorageCheckCtrl
    {
        public MatInStorageCheckCtrl_SELRANEX(object obj)
            : base(obj)
        {
        }

        /// <summary>
        /// 重写合同选择按钮的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Edit_ContractCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 0 is the select button, and every other index is treated as view.
            if (e.Button.Index == 0)//选择
            {
                // Entries 0, 1 and 2 share one path; entry 3 and any other index leave the bill
                // unchanged.
                switch (cbo_Suply.SelectedIndex)
                {
                    case 0://区域
                    case 1://队部
                    case 2://钢构厂：选择产值合同范围
                        // BizObject is cast with as and dereferenced, so it must implement IPrj
                        // here.
                        FloatForm flptfWbsMat = new FloatForm(sender as Control, new SelectCGContractDlgEx((BizObject as IPrj).PrjId));
                        // The selection is read and applied only when Execute returns true.
                        if (flptfWbsMat.Execute())
                        {
                            // Confirmation is needed only when materials exist, a contract is
                            // already set and its id differs; reselecting the same contract keeps
                            // the list.
                            ContractInfo info = (flptfWbsMat.GridView as SelectCGContractDlgEx).Current as ContractInfo;
                            //先判断新旧合同是否一致
                            if ((BizObject as Jalvovia.MatManageBiz.Interface.IStorageBillMatList).SubList.Count > 0
                                && !string.IsNullOrEmpty((BizObject as IContract).ContractId)
                                && (BizObject as IContract).ContractId != info.Id)
                            {
                                // No is the default; No or Cancel returns before any field
                                // changes, so the previous contract and materials stay.
                                if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定?", "警告", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    (BizObject as IStorageBillMatList).SubList.Clear();
                                }
                                else
                                {
                                    //用户放弃修改
                                    return;
                                }

                            }
                            (BizObject as IContract).ContractId = info.Id;
                            (BizObject as IContract).ContractCode = info.Code;
                            (BizObject as IContract).ContractName = info.Name;

                            (BizObject as IUnit).UnitId = info.YiFangId;
                            (BizObject as IUnit).UnitName = info.YiFangName;
                        }


                        break;
                    // Entry 3 leaves the bill untouched.
                    case 3://钢构件企业
                        break;
                }

            }
            else//查看
            {
                // Without a contract id there is nothing to open, so the view button does nothing.
                if (string.IsNullOrEmpty((BizObject as IContract).ContractId)) return;
                FlowFormUtil.ShowInstanceForm((BizObject as IContract).ContractId);
            }
        }
    }
}
