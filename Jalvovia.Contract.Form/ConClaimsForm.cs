/*
 * Code-behind for a claim-registration dialog bound to ConClaimsInfoBiz. When shown, it makes sure
 * a business object exists and stamps it with contractType as Con_MFlag. Creating a new record
 * keeps that flag, and its two button editors hand selection to picker helpers.
 */
using System;
using System.Windows.Forms;

using Jalvovia.Core;

using Jalvovia.Platform;
using Jalvovia.FoundationForm.BaseForm;

namespace Jalvovia.Contract.Form
{
    public partial class ConClaimsForm : DetailFlowForm<ConClaimsInfoBiz>
    {
        public ConClaimsForm() : this(string.Empty, null) { }
        public ConClaimsForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            InitializeComponent();
            this.Shown += new EventHandler(ConClaimsForm_Shown);
        }

        protected override bool DoNew()
        {
            // Read the flag before base.DoNew replaces BizObject, so the new record keeps the
            // previous contract class. It is null when no object existed yet.
            int? meFlag = BizObject == null ? null : BizObject.Con_MFlag;
            if (!base.DoNew()) throw new Exception("新建合同出错！");
            BizObject.Con_MFlag = meFlag;

            return true;
        }

        void ConClaimsForm_Shown(object send, EventArgs e)
        {
            // An existing object is kept and only a missing one is created, but Con_MFlag is
            // overwritten either way.
            if (BizObject == null) BizObject = ConClaimsInfoBiz.New();
            BizObject.Con_MFlag = (int)contractType;
        }

        protected MContractClass contractType;

        private void Edit_MContract_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ConCodeSelect.GetMContractCode(contractType, Context, (Control)sender, BizObject);

        }

        private void Edit_ClaimsType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DictCodeSelect.GetDictCode("F000000000002021", (sender as DevExpress.XtraEditors.BaseControl));
        }
    }
}
