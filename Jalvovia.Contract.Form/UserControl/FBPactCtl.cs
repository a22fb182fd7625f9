/*
 * Shows the main contract's code and name, bound to the business object, above an embedded
 * contract control. Setting FBType or a new BizObject passes the value to that inner control,
 * which is rebound after a new object. The code box's button chooses a contract class from FBType
 * and opens the selection with the parent form's context.
 */
using System.ComponentModel;
using Jalvovia.BaseBizForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 开发科技服务主合同
    /// </summary>
    [ToolboxItem(false)]
    public partial class FBPactCtl : BaseDetailModifyCtrl
    {
        /// <summary>
        /// Stays -1 until FBType is set, so the button then uses FB_CONTRACT.
        /// </summary>
        int _FBType = -1;

        public int FBType
        {
            set 
            {
                this._FBType = value;
                this.fbContractCtl1.FBType = value;
            }
            get
            {
                return this._FBType;
            }
        }

        public FBPactCtl()
        {
            InitializeComponent();
        }

        public override object BizObject
        {
            set
            {
                // A reference check, so assigning the same object again skips the rebind.
                if (BizObject != value)
                {
                    base.BizObject = value;
                    this.fbContractCtl1.BizObject = value;
                    this.fbContractCtl1.Rebind();
                }
            }
            get
            {
                return base.BizObject;
            }
        }

        //选择主合同
        private void Edit_MContractCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            MContractClass _classType = MContractClass.FB_CONTRACT;

            // FBType 0 gives FB_CONTRACT_GC, 1 gives FB_CONTRACT_LW, and any other value keeps
            // FB_CONTRACT.
            if (this.FBType == 0)
                _classType = MContractClass.FB_CONTRACT_GC;
            if (this.FBType == 1)
                _classType = MContractClass.FB_CONTRACT_LW;

            // The casts require the parent form to be a BaseModifyForm and BizObject to implement
            // IMContractSelect.
            ConCodeSelect.GetMContractCode(_classType, ((Jalvovia.BaseForm.BaseModifyForm)(object)this.ParentForm).Context, (System.Windows.Forms.Control)sender, (IMContractSelect)BizObject);
        }
    }
}
