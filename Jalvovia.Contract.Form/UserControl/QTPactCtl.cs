/*
 * Holds a main-contract code and name pair above a nested contract editor; assigning the business
 * object forwards it to that editor, and the code box's button hands the form context and that
 * object to a main-contract picker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using DevExpress.XtraEditors.Controls;
using Jalvovia.BaseForm;
using Jalvovia.BizSelect;
using Jalvovia.Contract;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// 质保金合同
    /// </summary>
    [ToolboxItem(false)]
    public partial class QTPactCtl : BaseDetailModifyCtrl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public QTPactCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 业务对象（如果控制器中包含合同编号，请重载BizObject，在属性中强制转换为IMContractSelect类型）
        /// </summary>
        public override object BizObject
        {
            get
            {
                return base.BizObject;
            }
            set
            {
                // Reassigning the same object is ignored, so the nested editor is not rebound
                // needlessly.
                if (!Object.ReferenceEquals(base.BizObject, value))
                {
                    base.BizObject = value;

                    // Assign before Rebind so the nested editor rebinds against the new object.
                    qtContractCtl1.BizObject = value;
                    qtContractCtl1.Rebind();
                }
            }
        }

        private void Edit_MContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The parent form must be a BaseModifyForm or the cast throws; a BizObject not
            // implementing IMContractSelect is passed as null.
            ConCodeSelect.GetMContractCode(MContractClass.QT_CONTRACT, ((BaseModifyForm)this.ParentForm).Context, sender as Control, this.BizObject as IMContractSelect); 
        }      

    }
}
