/*
 * Gives one explanation registration form per contract type. Each form passes its ID and context
 * to ConExplanationForm, then sets contractType and the window caption. The parameterless
 * constructors chain to the two-argument ones with string.Empty and a null context, so such a form
 * starts with no record ID and no context. The procurement variant CGConExplanationForm_selranex
 * is built differently: it is a CustomFlowForm over ConExplanationInfoBizEx and adds a
 * ConExplanationCtrl as its part.
 */
using System;
using Jalvovia.Platform;
using Jalvovia.Contract.Form.UserControl;
using Jalvovia.BaseBizForm;

namespace Jalvovia.Contract.Form
{
    #region 业主合同交底登记
    public class YzConExplanationForm : ConExplanationForm
    {
        public YzConExplanationForm()
            : this(string.Empty, null)
        {
        }

        public YzConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            // The base constructor runs before this body, so code in it still sees contractType's
            // earlier value. The type and caption set here apply only from this point on.
            contractType = MContractClass.YZ_CONTRACT;
            this.SetFormCaption("业主合同交底登记");
        }
    }
    #endregion

    #region 内部承包合同交底登记
    public class CBConExplanationForm : ConExplanationForm
    {
        public CBConExplanationForm()
            : this(string.Empty, null)
        {
        }

        public CBConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            contractType = MContractClass.CB_CONTRACT;
            this.SetFormCaption("内部承包合同交底登记");
        }
    }
    #endregion

    #region 分包合同交底登记
    public class FBConExplanationForm : ConExplanationForm
    {
        public FBConExplanationForm()
            : this(string.Empty, null)
        {
        }

        public FBConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            contractType = MContractClass.FB_CONTRACT;
            this.SetFormCaption("分包合同交底登记");
        }
    }

    /// <summary>
    /// Shares the base form and layout; only the professional subcontract type FB_CONTRACT_GC and
    /// its caption differ.
    /// </summary>
    public class FBConExplanationForm_GC : ConExplanationForm
    {
        public FBConExplanationForm_GC()
            : this(string.Empty, null)
        {
        }

        public FBConExplanationForm_GC(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            contractType = MContractClass.FB_CONTRACT_GC;
            this.SetFormCaption("专业分包合同交底登记");
        }
    }

    /// <summary>
    /// The labour subcontract variant, with the type FB_CONTRACT_LW and its own caption.
    /// </summary>
    public class FBConExplanationForm_LW : ConExplanationForm
    {
        public FBConExplanationForm_LW()
            : this(string.Empty, null)
        {
        }

        public FBConExplanationForm_LW(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            contractType = MContractClass.FB_CONTRACT_LW;
            this.SetFormCaption("劳务分包合同交底登记");
        }
    }
    #endregion

    #region 采购合同交底登记
    public class CGConExplanationForm : ConExplanationForm
    {
        public CGConExplanationForm()
            : this(string.Empty, null)
        {
        }

        public CGConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            contractType = MContractClass.CG_CONTRACT;
            this.SetFormCaption("采购合同交底登记");
        }
    }
    #endregion

    #region 采购合同交底登记[2上3下]
    /// <summary>
    /// Does not derive from ConExplanationForm and sets neither contractType nor a caption. Its
    /// content comes entirely from the single part added in the constructor.
    /// </summary>
    public class CGConExplanationForm_selranex : CustomFlowForm<ConExplanationInfoBizEx>
    {
        private ConExplanationCtrl part;

        public CGConExplanationForm_selranex()
        {
            part = new ConExplanationCtrl();
            this.AddWinPart(part);
        }
    }
    #endregion

    #region 租赁合同交底登记
    public class ZLConExplanationForm : ConExplanationForm
    {
        public ZLConExplanationForm()
            : this(string.Empty, null)
        {
        }

        public ZLConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            contractType = MContractClass.ZL_CONTRACT;
            this.SetFormCaption("租赁合同交底登记");
        }
    }
    #endregion

    #region 其它合同交底登记
    /// <summary>
    /// Covers contracts outside the other types, with the type QT_CONTRACT.
    /// </summary>
    public class QTConExplanationForm : ConExplanationForm
    {
        public QTConExplanationForm()
            : this(string.Empty, null)
        {
        }

        public QTConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            contractType = MContractClass.QT_CONTRACT;
            this.SetFormCaption("其它合同交底登记");
        }
    }
    #endregion
}
