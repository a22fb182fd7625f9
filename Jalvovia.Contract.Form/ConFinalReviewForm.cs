/*
 * Handles the form for registering a contract's termination review, bound to a ConFinalReviewBiz
 * record. The constructor fills the contract-state drop-down from a fixed name/value table. When
 * the form is shown, it makes sure a business object exists and stamps it with the contract class.
 * New records keep that class. The code button looks up the parent contract using the business
 * type chosen by contractType.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Jalvovia.Platform;

using Jalvovia.Core;
using Jalvovia.FoundationForm.BaseForm;
using DevExpress.XtraEditors.Controls;

namespace Jalvovia.Contract.Form
{
    public partial class ConFinalReviewForm : DetailFlowForm<ConFinalReviewBiz>
    {
        /// <summary>
        /// Sets both the Con_MFlag written into the business object and which contract-info type
        /// the code button looks up.
        /// </summary>
        protected MContractClass contractType;

        public ConFinalReviewForm() : this(string.Empty, null) { }

        public ConFinalReviewForm(string _ID, MyContext _myContext) : base(_ID,_myContext) { 
            InitializeComponent();
            CheckStateBinding.Format(this.check_Protocol);
            DataTable dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Value", typeof(int));
            dt.Rows.Add("工程未开工，双方协商终止", 4);
            dt.Rows.Add("合同争议，已开工，未完成并停止执行", 5);
            dt.Rows.Add("合同争议，暂时停止执行", 0);
            dt.Rows.Add("合同争议，未完成并停止执行", 2);
            dt.Rows.Add("执行完成，正常终止", 3);

            // The combo's SelectedValue is bound to ContractState, so the stored integer picks the
            // row with the same Value; for example, a stored 3 shows the normal-completion row.
            this.cbContractState.DataSource = dt;
            this.cbContractState.DisplayMember = "Name";
            this.cbContractState.ValueMember = "Value";
            this.Shown += new EventHandler(ConFinalReviewForm_Shown);
        }

        protected override bool DoNew()
        {
            // Con_MFlag is saved before base.DoNew and restored after it, so the new record keeps
            // the previous contract class; with no prior object it is set to null.
            var Menstruation = this.BizObject == null ? null : this.BizObject.Con_MFlag;
            if (!base.DoNew()) throw new Exception("新建合同出错！");
            this.BizObject.Con_MFlag = Menstruation;
            return true;
        }


        void ConFinalReviewForm_Shown(object send, EventArgs e)
        {
            // Runs after the form becomes visible: it creates a business object if none exists,
            // then stamps it with the contract class as an int.
            if (BizObject == null) BizObject = BaseInstanceBiz<ConFinalReviewBiz>.New();
            this.BizObject.Con_MFlag = (int)this.contractType;
        }

        private void Edit_MContract_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The sender is the code ButtonEdit; a contractType matching no case does nothing.
            switch (this.contractType)
            {
                case MContractClass.YZ_CONTRACT:
                    GetMContractCode<YZContractInfoBiz>((Control)sender);
                    break;
                case MContractClass.ZL_CONTRACT:
                    GetMContractCode<ZLContractInfoBiz>((Control)sender);
                    break;
                case MContractClass.CB_CONTRACT:
                    GetMContractCode<CBContractInfoBiz>((Control)sender);
                    break;
                case MContractClass.CG_CONTRACT:
                    GetMContractCode<CGContractInfoBiz>((Control)sender);
                    break;
                case MContractClass.FB_CONTRACT:
                    GetMContractCode<FBContractInfoBiz>((Control)sender);
                    break;
                case MContractClass.QT_CONTRACT:
                    GetMContractCode<QTContractInfoBiz>((Control)sender);
                    break;

            }
        }      
    }
}
