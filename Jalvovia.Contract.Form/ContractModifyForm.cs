using System;
using System.Windows.Forms;
using Jalvovia.FoundationForm.BaseForm;
using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;
using Jalvovia.BaseBizForm;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 合同变更登记
    /// </summary>
    public partial class ContractModifyForm : DetailFlowForm<ConModifyInfoBiz>
    {
    #region 构造函数
        public ContractModifyForm():this(string.Empty,null)
        { 
        }

        public ContractModifyForm(string _ID, MyContext _myContext):base(_ID,_myContext)
        {
            InitializeComponent();
            this.Shown += new EventHandler(ContractModifyForm_Shown);
        }
    #endregion

    #region 重载方法-初始化对象
        /// <summary>
        /// 创建新对象
        /// </summary>
        protected override bool DoNew()
        {
            // Read the contract class before base.DoNew(), which replaces BizObject; without this
            // capture the new record would lose it.
            // Null when no object exists yet.
            int? contractClass = this.BizObject == null ? null : this.BizObject.Con_MFlag;//获取合同大类
            if (!base.DoNew())
                throw new System.Exception("新建合同出错！");
            // Restore the captured contract class onto the freshly created object.
            this.BizObject.Con_MFlag = contractClass;
            return true;
        }
    #endregion
        //======================================================================
        #region 事件方法
        //窗体的OnShow事件
        void ContractModifyForm_Shown(object send,EventArgs e)
        {
            // Shown can fire before any object is loaded; create an empty one so the flag
            // assignment has a target.
            if (this.BizObject == null)
                this.BizObject =  BaseInstanceBiz<ConModifyInfoBiz>.New();

            // Runs on every show, overwriting any loaded flag with contractType, so contractType
            // must be set before the form is shown.
            this.BizObject.Con_MFlag = (int)contractType;
        }

        //选择上级合同编号
        private void Edit_MContract_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //选择主合同 使用相应用的选择窗体 ，主合同和补充合同
            ConCodeSelect.GetMContractCode(contractType, this.Context, (Control)sender, this.BizObject);
        }

        //变更类型
        private void Edit_ModifyType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //选择字典
            DictCodeSelect.GetDictCode("F000000000002018", sender as DevExpress.XtraEditors.BaseControl);
        }

    #endregion
    //======================================================================
    }
}
