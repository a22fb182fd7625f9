/*
 * Edits one monthly contract settlement object, which `BizObject` supplies and `bindingSource1`
 * binds to the editors. The object's year/month, contract and client fields are reached through
 * the `IPrj`, `IMonth`, `IContract`, `IUnit` and `IUnitActivity` interfaces. Button editors open
 * float dialogs to pick a project, month, contract or unit activity, and write the chosen values
 * back onto the object through those interfaces. `Rebind` attaches the object to the binding
 * source, and `ApplyEdit` commits typed values into it. Every binding-source change event is
 * forwarded to `OnBizDataChanged`.
 */
using System;
using System.ComponentModel;
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.BizSelect;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;

using Jalvovia.Dlg;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using SelectPrjDlg = Jalvovia.Dlg.SelectPrjDlg;
using SelectActivityInfoDlg = Jalvovia.CostAndPreBalanceForm.Dlg.SelectActivityInfoDlg;
using Jalvovia.Core.Interface;
using Jalvovia.Core;
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// 类名：YZContractBalanceInfoCtrl
    /// 功能说明：员资工程汇总信息编辑控件
    /// 创建时间：2010年8月
    /// </summary>
    [ToolboxItem(false)]
    public partial class YZContractBalanceInfoCtrl : BaseModifyCtrl
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public YZContractBalanceInfoCtrl()
        {
            // Only builds the controls; `BizObject` stays unset, so nothing is bound until a
            // caller assigns it and calls `Rebind`.
            InitializeComponent();
          
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public YZContractBalanceInfoCtrl(object obj)
        {
            InitializeComponent();
            // The object is assigned before `InitForm` so that `InitForm` runs with the settlement
            // already in place.
            this.BizObject = obj;
            this.InitForm();
        }
        #endregion

        /// <summary>
        /// Defaults to true, so both contract value editors start editable until the setter is
        /// called with false.
        /// </summary>
        private bool _CanModifyContractMoney = true;
        public virtual bool CanModifyContractMoney
        {
            get
            {
                return _CanModifyContractMoney;
            }
            set
            {
                // Both the reported and the client-confirmed contract value editors are locked or
                // unlocked together, then the flag is stored for the getter.
                this.Edit_ProjectValue.Properties.ReadOnly = !value;
                this.Edit_JiafangProjectValue.Properties.ReadOnly = !value;
                _CanModifyContractMoney = value;
            }
        }


        #region 重新绑定
        /// <summary>
        /// 重新绑定
        /// </summary>
        public override void Rebind()
        {
            // A null object binds an empty string rather than null, leaving the editors with
            // nothing to show; the base `Rebind` runs only after the source has been replaced.
            if (this.BizObject == null)
                this.bindingSource1.DataSource = "";
            else
                this.bindingSource1.DataSource = this.BizObject;

              base.Rebind();
        }
        #endregion

        #region 应用更改
        /// <summary>
        /// 应用更改
        /// </summary>
        public override void ApplyEdit()
        {
            // Pushes values still held in the editors into the bound object, so callers should run
            // this before reading or saving it.
            this.bindingSource1.EndEdit();
        }
        #endregion

        /// <summary>
        /// 查看大文本焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Memo_Memo_DoubleClick(object sender, EventArgs e)
        {
            // The parent check stops a double-click inside the floating enlarged view from opening
            // yet another one; otherwise the memo is shown enlarged under the given caption.
            if (!(sender as Control).Parent.GetType().Equals(typeof(FloatContainerForm)))
            {
                FloatContainerForm.ShowForm(sender as Control, this, "备注");
            }
        }

        /// <summary>
        /// 查看大文本焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Memo_Cause_DoubleClick(object sender, EventArgs e)
        {
            if (!(sender as Control).Parent.GetType().Equals(typeof(FloatContainerForm)))
            {
                FloatContainerForm.ShowForm(sender as Control, this, "本期甲方不确认产值原因说明");
            }
        }

        /// <summary>
        /// 查看大文本焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Memo_DealMeasure_DoubleClick(object sender, EventArgs e)
        {
            if (!(sender as Control).Parent.GetType().Equals(typeof(FloatContainerForm)))
            {
                FloatContainerForm.ShowForm(sender as Control, this, "处理措施");
            }
        }


        private void Edit_PrjName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The project list is limited to the department in the current context.
            SelectPrjDlg.SelectPrjControl prjCtrl = new SelectPrjDlg.SelectPrjControl(this.Context.CurrDeptInfo.Id);
            FloatForm frm = new FloatForm(sender as Control, prjCtrl);
            if (frm.Execute())
            {
                // A cancelled dialog or an empty selection leaves the editor and the object
                // unchanged; otherwise the text shows the name while the object takes both Id and
                // name.
                if (prjCtrl.Current != null)
                {
                    this.Edit_PrjName.Text = prjCtrl.Current.Name;
                    (this.BizObject as IPrj).PrjId = prjCtrl.Current.Id;
                    (this.BizObject as IPrj).PrjName = prjCtrl.Current.Name;
                }
            }
        }

        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // The object's current year and month preselect the month dialog.
            int prevYear = (this.BizObject as IMonth).BizYear;
            int prevMonth = (this.BizObject as IMonth).BizMonth;

            FloatForm frm = new FloatForm(sender as Control, new MonthSelectDlg(prevYear, prevMonth));
            if (frm.Execute())
            {
                MonthSelectDlg dlg = frm.GridView as MonthSelectDlg;

                (this.BizObject as IMonth).BizYear = dlg.Year;
                (this.BizObject as IMonth).BizMonth = dlg.Month;
                // The editor text is reread from `DisplayMonth` after year and month are set, so
                // it shows the object's own formatting of the new month.
                this.Edit_Month.Text = (this.BizObject as IMonth).DisplayMonth;
            }
        }


        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the plain ellipsis button that picks a contract; the other button is the
            // glyph button captioned "查看原始合同".
            if (e.Button.Index == 0)
            {
                // Once a contract Id is set, the picker does nothing, so the contract cannot be
                // replaced from here.
                if (!string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                {
                    return;
                }
                // Only contracts of the object's current project are offered.
                FloatForm frm2 = new FloatForm(sender as Control, new SelectYZContractDlg((this.BizObject as IPrj).PrjId));
                if (frm2.Execute())
                {
                    BizSelect.Contract.ContractInfo contract = (frm2.GridView as SelectYZContractDlg).Current as BizSelect.Contract.ContractInfo;
                    // Besides the contract's Id, code and name, the contract's client
                    // (`JiaFangId`/`JiaFangName`) is copied in as the unit.
                    if (contract != null)
                    {
                        (this.BizObject as IContract).ContractId = contract.Id;
                        (this.BizObject as IContract).ContractCode = contract.Code;
                        (this.BizObject as IContract).ContractName = contract.Name;
                        (this.BizObject as IUnit).UnitId = contract.JiaFangId;
                        (this.BizObject as IUnit).UnitName = contract.JiaFangName;
                    }
                }
            }
            else
            {
                // With no contract chosen there is nothing to open, so the button is ignored.
                if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                {
                    return;
                }
                Jalvovia.BaseBizForm.FlowFormUtil.ShowInstanceForm((this.BizObject as IContract).ContractId);
            }
        }

        /// <summary>
        /// All three binding-source events (`CurrentChanged`, `CurrentItemChanged`, `ListChanged`)
        /// call `OnBizDataChanged` with the same arguments, so any edit or rebinding is reported
        /// the same way.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        private void Memo_WorkContent_DoubleClick(object sender, EventArgs e)
        {
            if (!(sender as Control).Parent.GetType().Equals(typeof(FloatContainerForm)))
            {
                FloatContainerForm.ShowForm(sender as Control, this, "本月施工内容及工程进度情况说明");
            }
        }

        /// <summary>
        /// Does nothing; all setup happens in the constructors and in `Rebind`.
        /// </summary>
        private void YZContractBalanceInfoCtrl_Load(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// 查看单位工程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Edit_UnitActivityName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Unit activities are listed for the object's current project.
            FloatForm dlgForm = new FloatForm(sender as Control, new SelectActivityInfoDlg((this.BizObject as IPrj).PrjId));
            if (dlgForm.Execute())
            {
                ActivityItemInfo actInfo = (dlgForm.GridView as SelectActivityInfoDlg).Current;
                // On a selection, the activity's name, Id and code are all written to the object;
                // a cancel leaves them as they were.
                if (actInfo != null)
                {
                    (this.BizObject as IUnitActivity).UnitActivityName = actInfo.Name;
                    (this.BizObject as IUnitActivity).UnitActivityId = actInfo.Id;
                    (this.BizObject as IUnitActivity).UnitActivityCode = actInfo.Code;
                }
            }
        }

        /// <summary>
        /// 查看甲方本月确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJiaFangShouldValue_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Without a contract Id there is no history to query, so the button is ignored.
            if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
            {
                return;
            }
            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
            ctrl.InitForm(typeof(FenbaoContractMonthBalanceInstanceBiz));
            // A fresh query object is filtered by this settlement's project and contract, then
            // attached to the report grid.
            YZContractBalanceQueryByContractIdListBiz listObj = YZContractBalanceQueryByContractIdListBiz.New();
            listObj.PrjId = (this.BizObject as IPrj).PrjId;

            listObj.ContractId = (this.BizObject as IContract).ContractId;
            ctrl.BizObject = listObj;
            // The period ends at the settlement's own year and month; the caption below calls
            // the result the settlements before that month.
            StatPeriod period = new StatPeriod(PeriodStyle.spToMonth, PeriodType.ptCalendar);

            // For example, a settlement for year Y, month 8 sets `EndYear` to Y and `EndMonth` to
            // 8.
            period.EndYear = (this.BizObject as IMonth).BizYear;
            period.EndMonth = (this.BizObject as IMonth).BizMonth;

            (ctrl.BizObject as YZContractBalanceQueryByContractIdListBiz).Period = period;
            (ctrl.BizObject as IExecute).Execute();

            // The query runs first and the grid is rebound afterwards, so the dialog opens already
            // filled.
            ctrl.Rebind();

            // The caption joins the settlement's display month and contract code between brackets.
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + (this.BizObject as IMonth).DisplayMonth + "前 合同" + (this.BizObject as IContract).ContractCode + "月结算详细] ");

        }

        private void hyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // The materials assembly is loaded from its file name at run time, and the list
            // control is created from its type name.
            System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.LoadFrom("Jalvovia.MatManageForm.dll");
            System.Type type = executingAssembly.GetType("Jalvovia.MatManageForm.TraceMatCorpMonthJiaFangListCtrl");
            Control trceCtrl = System.Activator.CreateInstance(type) as Control;
            // The current settlement reaches the created control through a property looked up by
            // the name "ParentObject" before the dialog is shown.
            trceCtrl.GetType().GetProperty("ParentObject").SetValue(trceCtrl, BizObject, null);
            TraceFloatForm.ShowTraceDialogForm(trceCtrl, hyperLinkEdit1);
        }
    }
}
