/*
 * Six subclasses of ConExplanationForm each bind the shared form to one contract kind. Each
 * two-argument constructor assigns an MContractClass value to the inherited contractType field and
 * calls SetFormCaption with a matching title. Each parameterless constructor forwards to it with
 * an empty ID and a null context, so both ways of creating a form set the same contract kind and
 * caption.
 */
using System.Windows.Forms;
using Jalvovia.Dlg;
using Jalvovia.FoundationBiz;
using Jalvovia.Platform;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Csla;

namespace Jalvovia.Contract.Form.SCSM
{
    public class YzConExplanationForm : ConExplanationForm
    {

        /// <summary>
        /// The parameterless constructor lets the form be created without arguments while still
        /// reaching the contractType assignment through the chained call.
        /// </summary>
        public YzConExplanationForm()
            : this(string.Empty, null)
        {
        }

        /// <summary>
        /// Both steps run after ConExplanationForm's constructor returns, so the base class sees
        /// neither this contract kind nor this caption during its own setup.
        /// </summary>
        public YzConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.YZ_CONTRACT;
            this.SetFormCaption("业主合同交底登记");
        }

    }

    public class CBConExplanationForm : ConExplanationForm
    {

        public CBConExplanationForm()
            : this(string.Empty, null)
        {
        }

        public CBConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.CB_CONTRACT;
            this.SetFormCaption("内部承包合同交底登记");
        }

    }

    public class FBConExplanationForm : ConExplanationForm
    {

        public FBConExplanationForm()
            : this(string.Empty, null)
        {
        }

        public FBConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.FB_CONTRACT;
            this.SetFormCaption("分包合同交底登记");
        }

    }

    public class CGConExplanationForm : ConExplanationForm
    {

        public CGConExplanationForm()
            : this(string.Empty, null)
        {
        }

        public CGConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.CG_CONTRACT;
            this.SetFormCaption("采购合同交底登记");
        }

    }

    public class ZLConExplanationForm : ConExplanationForm
    {

        public ZLConExplanationForm()
            : this(string.Empty, null)
        {
        }

        public ZLConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.ZL_CONTRACT;
            this.SetFormCaption("租赁合同交底登记");
        }

    }

    public class QTConExplanationForm : ConExplanationForm
    {

        public QTConExplanationForm()
            : this(string.Empty, null)
        {
        }

        /// <summary>
        /// A new contract kind would follow this same two-constructor pattern, with only the
        /// MContractClass value and the caption changing.
        /// </summary>
        public QTConExplanationForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.QT_CONTRACT;
            this.SetFormCaption("其它合同交底登记");
        }

    }
}
