/*
 * Provides the owner certificate entry panel, whose fields bind to a YZCertificateInfoBiz. The
 * button on the main contract code field opens a selector limited to owner contracts.
 */
using Jalvovia.Contract.Form;
using Jalvovia.Core;
using Jalvovia.Platform;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 业主签证登记信息
    /// </summary>
    [ToolboxItem(false)]
    public partial class YZCertificateCtl : Jalvovia.BaseBizForm.BaseDetailModifyCtrl
    {
        public YZCertificateCtl()
        {
            InitializeComponent();
        }

        private void Edit_MContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Requires the panel to sit in a BaseModifyForm and its BizObject to implement
            // IMContractSelect; otherwise the casts fail.
            ConCodeSelect.GetMContractCode(MContractClass.YZ_CONTRACT, ((Jalvovia.BaseForm.BaseModifyForm)this.ParentForm).Context, (Control)sender, (IMContractSelect)this.BizObject);
        }
    }
}
