/*
 * Wraps an embedded contract control under a main-contract code and name row, forwarding its
 * business object and context to that inner control; the code button opens a main-contract
 * selector.
 */
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form.UserControl
{   
    /// <summary>
    ///补充协议的顶层Ctl
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class YZPactCtl : Jalvovia.BaseBizForm.BaseDetailModifyCtrl
    {
        public YZPactCtl()
        {
            // Must run first: it creates yzContractCtl1, whose label is changed next.
            InitializeComponent();
            ////修改界面顶上的编号提示。。
            this.yzContractCtl1.labelControl2.Text = "补充协议编码";
        }

        public override object BizObject
        {
            get
            {
                return base.BizObject;
            }

            set
            {
                // Skips reassigning and rebinding the inner control when the same object is set
                // again.
                if (base.BizObject != value)
                {
                    base.BizObject = value;
                    this.yzContractCtl1.BizObject = value;
                    yzContractCtl1.Rebind();
                }
            }
        }

        public override MyContext Context
        {
            get
            {
                return base.Context;
            }
            set
            {
                base.Context = value; 
                this.yzContractCtl1.Context = value;
            }
        }

        private void Edit_MContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The parent form must be a BaseModifyForm and BizObject an IMContractSelect, or the
            // casts throw.
            ConCodeSelect.GetMContractCode(MContractClass.YZ_CONTRACT ,((Jalvovia.BaseForm.BaseModifyForm)this.ParentForm).Context,(System.Windows.Forms.Control)sender, (IMContractSelect)this.BizObject);
        }
    }
}
