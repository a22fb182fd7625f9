/*
 * Subcontract forms over the FB business types. A generic form sets a caption. The GC and LW
 * variants build their controls by hand with FBType 0 or 1. On a new record, each variant copies
 * its control's FBType as text into FenBaoType, so the stored type matches the control.
 */
using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.Contract;
using Jalvovia.Platform;
using Jalvovia.BaseForm;
using Jalvovia.FoundationBiz;
using Jalvovia.Contract.Form.UserControl;

namespace Jalvovia.Contract.Form
{
    public class FBContractForm : CustomContractFlowForm<FBContractInfoBiz, FBContractCtl>
    {
        #region build asm组件设计

        public FBContractForm()
            : this(string.Empty, (MyContext)null)
        {
        }

        public FBContractForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            
            SetFormCaption("分包合同信息");
        }

        #endregion
    }

    public class FBContractForm_GC : BaseContractFlowForm<FBContractInfoBiz>
    {
        private FBContractCtl part;

        public FBContractForm_GC()
        {
            part = new FBContractCtl();
            // FBType is set before AddWinPart, and DoNew later reads it back from this same field.
            part.FBType = 0;
            AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool bret = false;

            bret = base.DoNew();
            // FBType 0 becomes the string "0" in FenBaoType; the base result is returned as is.
            BizObject.FenBaoType = part.FBType.ToString();
            return bret;
        }
    }
    /// <summary>
    /// Mirrors FBContractForm_GC over FBContractInfoBiz_LW and FBContractCtl_LW; with FBType 1, its
    /// DoNew stores "1" in FenBaoType.
    /// </summary>
    public class FBContractForm_LW : BaseContractFlowForm<FBContractInfoBiz_LW>
    {
        private FBContractCtl_LW part;

        public FBContractForm_LW()
        {
            part = new FBContractCtl_LW();
            part.FBType = 1;
            AddWinPart(part);
        }

        protected override bool DoNew()
        {
            bool bret = false;

            bret = base.DoNew();
            BizObject.FenBaoType = part.FBType.ToString();
            return bret;
        }
    }
}
