/*
 * A flow form for contract explanation records, tied to a contract class held in the protected
 * contractType field, which this class never assigns. The constructor builds the shared layout
 * into panel_Main. When the form is shown, it creates a business object if none exists and stamps
 * it with contractType. The main-contract button selects through an overridable method and
 * refreshes bindings only on success.
 */
using System;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Platform;
using Jalvovia.FoundationForm.BaseForm;
using Jalvovia.Contract.Form.UserControl;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 合同交底登记：派生类在构造函数里定合同类别(contractType)和标题
    /// </summary>
    public class ConExplanationForm : DetailFlowForm<ConExplanationInfoBiz>
    {
        protected MContractClass contractType;

        public ConExplanationForm() : this(string.Empty, null) { }

        public ConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.panel_Main.AutoScroll = true;
            ExplanationLayout.Build(this.panel_Main, this.bindingSource, Edit_MContract_ButtonClick);
            this.Shown += new EventHandler(ConExplanationForm_Shown);
        }

        protected override bool DoNew()
        {
            // 新建的交底沿用当前的合同类别
            int? contractClass = BizObject == null ? null : BizObject.Con_MFlag;
            if (!base.DoNew()) throw new Exception("新建合同交底出错！");
            BizObject.Con_MFlag = contractClass;
            return true;
        }

        void ConExplanationForm_Shown(object sender, EventArgs e)
        {
            if (BizObject == null) BizObject = BaseInstanceBiz<ConExplanationInfoBiz>.New();
            BizObject.Con_MFlag = (int)contractType;
        }

        /// <summary>
        /// 选主合同：只列本项目 contractType 类的合同
        /// </summary>
        protected virtual bool SelectMContract(Control owner)
        {
            return ConCodeSelect.GetMContractCode(contractType, Context, owner, BizObject);
        }

        private void Edit_MContract_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (BizObject != null && SelectMContract((Control)sender))
                bindingSource.ResetBindings(false);
        }
    }
}
