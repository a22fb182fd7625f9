/*
 * Overrides department selection for the second-level fenbao budget form. With one authorized
 * department in the context it is taken directly; with several, a selection dialog is shown and
 * the chosen entry is copied into a DeptInfo stored both in the context and in
 * DefaultDeptInfo.CurrDeptInfo. With none, or when the dialog's Execute returns false, the form
 * closes and false is returned.
 */
using System.Windows.Forms;
using Jalvovia.Dlg;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Platform;
using Jalvovia.BaseForm;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 二级分包预算增删改查界面
    /// </summary>
    public class FenbaoContractBudgetModifyForm_FENVOTOR : FenbaoContractBudgetModifyForm_SELRANEX
    {
        protected override bool SelectDept()
        {
            // Without a context nothing is selected, and the form stays open.
            if (Context == null)
            {
                return false;
            }

            if (Context.CurrDeptInfos.Count == 1)
            {
                Context.CurrDeptInfo = Context.CurrDeptInfos[0];
                return true;
            }
            else if (Context.CurrDeptInfos.Count > 1)
            {
                PrjInfos_FENVOTOR deptInfos = new PrjInfos_FENVOTOR();
                deptInfos = deptInfos.Get(Context.CurrDeptInfos);
                PrjInfos_FENVOTOR DeptInfos = deptInfos;

                Jalvovia.Dlg.SelectPrjForm_FENVOTOR dlg = new SelectPrjForm_FENVOTOR(new Jalvovia.Dlg.SelectPrjDlg.SelectPrjInfoCtrl_FENVOTOR(DeptInfos));
               
                if (dlg.Execute())
                {
                    // Every branch of the loop body returns, so only the first item from the
                    // dialog's control is examined; an empty enumeration returns false at the end
                    // without closing the form.
                    foreach (DeptInfo_FENVOTOR item in (Jalvovia.Dlg.SelectPrjDlg.SelectPrjInfoCtrl_FENVOTOR)dlg.DataCtrl)
                    {
                        if (item != null)
                        {
                            // Only Id, Name and Code carry over from the selected entry.
                            DeptInfo deptInfo = new DeptInfo();
                            deptInfo.Id = item.Id;
                            deptInfo.Name = item.Name;
                            deptInfo.Code = item.Code;
                            Context.CurrDeptInfo = deptInfo;
                            Jalvovia.Dlg.SelectPrjDlg.DefaultDeptInfo.CurrDeptInfo = deptInfo;
                            dlg.Dispose();
                            return true;
                        }
                        else
                        {
                            dlg.Dispose();
                            this.Close();
                            return false;
                        }
                    }
                    return false;
                }
                else
                {
                    this.Close();
                    return false;
                }
            }
            else
            {
                MessageBox.Show("没有授权业务范围");
                this.Close();
                return false;
            }
        }
    }
}
