/*
 * Seven subclasses of ConClaimsForm each tie the shared claims form to one contract kind by
 * assigning an MContractClass value to the inherited contractType field, and most of them also set
 * a caption for that kind. Each parameterless constructor forwards to the two-argument constructor
 * with an empty ID and a null context, so every way of creating one of these forms reaches the
 * contractType assignment.
 */
using System.Windows.Forms;
using Jalvovia.Dlg;
using Jalvovia.FoundationBiz;
using Jalvovia.Platform;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Csla;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.Contract.Form
{
    public class YzConClaimsForm : ConClaimsForm
    {

        /// <summary>
        /// Passing string.Empty and null keeps the contractType assignment in a single constructor;
        /// what the base form does with an empty ID or a null context is decided inside
        /// ConClaimsForm.
        /// </summary>
        public YzConClaimsForm()
            : this(string.Empty, null)
        {
        }

        /// <summary>
        /// C# runs the base constructor to completion before this body, so contractType and the
        /// caption are assigned only after ConClaimsForm's own construction has finished.
        /// </summary>
        public YzConClaimsForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.YZ_CONTRACT;
            this.SetFormCaption("业主合同索赔登记");
        }

    }

    public class CBConClaimsForm : ConClaimsForm
    {

        public CBConClaimsForm()
            : this(string.Empty, null)
        {
        }

        public CBConClaimsForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.CB_CONTRACT;
            this.SetFormCaption("内部承包合同索赔登记");
        }

    }

    public class FBConClaimsForm : ConClaimsForm
    {

        public FBConClaimsForm()
            : this(string.Empty, null)
        {
        }

        public FBConClaimsForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.FB_CONTRACT;
            this.SetFormCaption("分包合同索赔登记");
        }

    }
	
    /// <summary>
    /// 分包合同-工程
    /// </summary>
    public class FBConClaimsForm_GC : ConClaimsForm
    {

		public FBConClaimsForm_GC()
            : this(string.Empty, null)
        {
			
        }

        public FBConClaimsForm_GC(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Unlike most subclasses here, no SetFormCaption call follows, so the caption stays as
            // ConClaimsForm leaves it.
            this.contractType = MContractClass.FB_CONTRACT_GC;
        }

    }

    /// <summary>
    /// 分包合同-劳务
    /// </summary>
    public class FBConClaimsForm_LW : ConClaimsForm
    {

        public FBConClaimsForm_LW()
            : this(string.Empty, null)
        {
        }

        public FBConClaimsForm_LW(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            // Same pattern as FBConClaimsForm_GC above: only the contractType value differs
            // between the two, and neither sets a caption.
            this.contractType = MContractClass.FB_CONTRACT_LW;
        }

    }


    public class CGConClaimsForm : ConClaimsForm
    {

        public CGConClaimsForm()
            : this(string.Empty, null)
        {
        }

        public CGConClaimsForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.CG_CONTRACT;
            this.SetFormCaption("采购合同索赔登记");
        }
    }

    public class ZLConClaimsForm : ConClaimsForm
    {

        public ZLConClaimsForm()
            : this(string.Empty, null)
        {
        }

        public ZLConClaimsForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.ZL_CONTRACT;
            this.SetFormCaption("租赁合同索赔登记");
        }

    }

    public class QTConClaimsForm : ConClaimsForm
    {

        public QTConClaimsForm()
            : this(string.Empty, null)
        {
        }

        public QTConClaimsForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.contractType = MContractClass.QT_CONTRACT;
            this.SetFormCaption("其它合同索赔登记");
        }

    }
}
