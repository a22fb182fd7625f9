using System;
using System.Windows.Forms;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 按 Id 打开单据：查看(ShowInstance)与修改(Modify)共用的装载
    /// </summary>
    public partial class FlowForm<T>
    {
        /// <summary>
        /// 装载指定 Id 的单据
        /// </summary>
        protected virtual Boolean DoShowInstance(String Id)
        {
            // Loads only: LoadInstance overrides (Jalvovia.CostAndPreBalanceForm, Jalvovia.CostManageForm) call this, so calling LoadInstance here would recurse
            this.BizObject = Jalvovia.Core.BaseInstanceBiz<T>.Get(Id);
            return true;
        }

        /// <summary>
        /// 装载指定 Id 的单据并以模式窗口显示供修改，返回是否已保存
        /// </summary>
        public virtual bool Modify(String id, IWin32Window pForm)
        {
            if (!LoadInstance(id))
                return false;
            this.Rebind();  // LoadInstance overrides that only load (CustomCostInstanceForm of Jalvovia.CostAndPreBalanceForm and Jalvovia.CostManageForm) leave the form unbound
            if (pForm != null)
                this.ShowDialog(pForm);
            else
                this.ShowDialog();
            return DataSaved;
        }
    }
}
