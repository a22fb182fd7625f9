/*
 * Edits one monthly contract balance record held in BizObject: bindingSource1 ties every editor to
 * that object, and Rebind points the source at it. Picker buttons open FloatForm dialogs and write
 * the chosen project, month, contract, owner unit or activity straight onto BizObject through the
 * IPrj, IMonth, IContract, IUnit and IUnitActivity interfaces. BizObject needs whichever interface
 * a handler casts to, since a failed `as` cast gives null and the handler then throws. Every
 * change event from bindingSource1 is passed on through OnBizDataChanged, and ApplyEdit commits
 * pending editor input into BizObject.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Dlg;
using Jalvovia.BizSelect;
using Jalvovia.Platform;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using SelectPrjDlg = Jalvovia.Dlg.SelectPrjDlg;
using SelectActivityInfoDlg = Jalvovia.CostAndPreBalanceForm.Dlg.SelectActivityInfoDlg;
using Jalvovia.BizSelect.Contract;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class YZContractBalanceInfoCtrl_ReportJiaFang : BaseModifyCtrl
    {
        public YZContractBalanceInfoCtrl_ReportJiaFang()
        {
            InitializeComponent();
        }
        /// <summary>
        /// BizObject is assigned before InitForm, so InitForm already sees the record.
        /// </summary>
        public YZContractBalanceInfoCtrl_ReportJiaFang(object obj)
            : this()
        {
            this.BizObject = obj;
            InitForm();
        }
        bool _CanModifyContractMoney = true;
        //可否修改合同金额
        public virtual bool CanModifyContractMoney
        {
            get
            {
                return _CanModifyContractMoney;
            }
            set
            {
                // False makes the contract value editor read-only, and the backing field is kept
                // in step so the getter reports the same state.
                Edit_JiafangProjectValue.Properties.ReadOnly = !value;
                _CanModifyContractMoney = value;
            }
        }
        /// <summary>
        /// 绑定bizobject
        /// </summary>
        public override void Rebind()
        {
            // With no record the source gets an empty string, so the editors stop showing the
            // previous record's values.
            if (this.BizObject == null)
                this.bindingSource1.DataSource = "";
            else
                this.bindingSource1.DataSource = this.BizObject;
            base.Rebind();
        }
        public override void ApplyEdit()
        {
            // EndEdit pushes the value still being typed in the focused editor into BizObject;
            // without it that last edit could be missing when the record is used.
            this.bindingSource1.EndEdit();
        }

        /// <summary>
        /// 备注双击调出大文本文框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Memo_Memo_DoubleClick(object sender, EventArgs e)
        {
            // The Parent check stops a double-click inside an editor already shown in a
            // FloatContainerForm from opening a second float window; the last argument is the
            // caption for that window.
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as Control, this, "备注");
        }
        /// <summary>
        /// 不确认原因双击调出大文本文框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Memo_Cause_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as Control, this, "本期甲方不确认产值原因说明");
        }
        /// <summary>
        /// 处理措施双击调出大文本文框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Memo_DealMeasure_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as Control, this, "处理措施");
        }

        /// <summary>
        /// 选择项目
        /// </summary>
        /// <param name="sender"></param>
        private void Edit_PrjName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
          

            // The project list is limited to the current department from Context.
            SelectPrjDlg.SelectPrjControl ctrl = new SelectPrjDlg.SelectPrjControl(Context.CurrDeptInfo.Id);
            FloatForm f = new FloatForm(sender as Control, ctrl);

            if (f.Execute())
            {
                // If nothing is selected the record is left unchanged; otherwise the editor text,
                // project Id and name are all set so the display and BizObject agree.
                if (ctrl.Current != null)
                {
                    this.Edit_PrjName.Text = ctrl.Current.Name;

                    (this.BizObject as IPrj).PrjId = ctrl.Current.Id;
                    (this.BizObject as IPrj).PrjName = ctrl.Current.Name;
                }

            }
        }

        /// <summary>
        /// 选择月份
        /// </summary>
        /// <param name="sender"></param>
        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // The month dialog opens at the record's current year and month.
            int year = (this.BizObject as IMonth).BizYear;
            int month = (this.BizObject as IMonth).BizMonth;

            MonthSelectDlg dlg = new MonthSelectDlg(year, month);
            FloatForm f = new FloatForm(sender as Control, dlg);

            if (f.Execute())
            {
                // The result is read from f.GridView, which holds the dialog passed in;
                // DisplayMonth is read back after setting year and month so the editor shows the
                // object's own formatting.
                MonthSelectDlg _dlg = f.GridView as MonthSelectDlg;

                (this.BizObject as IMonth).BizYear = _dlg.Year;
                (this.BizObject as IMonth).BizMonth = _dlg.Month;

                Edit_Month.Text = (this.BizObject as IMonth).DisplayMonth;
            }
        }

        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the plain button that picks a contract from the record's project; any
            // other index opens the form of the contract already chosen. Picking a contract also
            // fills the owner unit from the contract's JiaFangId and JiaFangName, which is why the
            // unit editor is read-only.
            if (e.Button.Index == 0)
            {
                FloatForm f = new FloatForm(sender as Control, new SelectYZContractDlg((this.BizObject as IPrj).PrjId));
                if (f.Execute())
                {
                    ContractInfo ci = (ContractInfo)(f.GridView as SelectYZContractDlg).Current;
                    if (ci != null)
                    {
                        (this.BizObject as IContract).ContractId = ci.Id;
                        (this.BizObject as IContract).ContractCode = ci.Code;
                        (this.BizObject as IContract).ContractName = ci.Name;
                        (this.BizObject as IUnit).UnitId = ci.JiaFangId;
                        (this.BizObject as IUnit).UnitName = ci.JiaFangName;
                    }
                }
            }
            else
            {
                // Without a contract Id there is nothing to open.
                if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                    return;
                FlowFormUtil.ShowInstanceForm((this.BizObject as IContract).ContractId);
            }

        }

        /// <summary>
        /// CurrentChanged, CurrentItemChanged and ListChanged all forward to OnBizDataChanged, so
        /// any edit through the bindings is reported.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.OnBizDataChanged(sender, e);
        }

        private void Memo_WorkContent_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as Control, this, "本月施工内容及工程进度情况说明");
        }

        private void YZContractBalanceInfoCtrl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The activity editor starts hidden but is public; choosing an activity copies its name,
        /// Id and code onto the record.
        /// </summary>
        private void Edit_UnitActivityName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm f = new FloatForm(sender as Control, new SelectActivityInfoDlg((this.BizObject as IPrj).PrjId));
            if (f.Execute())
            {
                ActivityItemInfo ai = (f.GridView as SelectActivityInfoDlg).Current;
                if (ai != null)
                {
                    (this.BizObject as IUnitActivity).UnitActivityName = ai.Name;
                    (this.BizObject as IUnitActivity).UnitActivityId = ai.Id;
                    (this.BizObject as IUnitActivity).UnitActivityCode = ai.Code;
                }
            }
        }

        /// <summary>
        /// Virtual, so a derived control can replace this view. A query list is built for the
        /// record's project and contract, executed at once, rebound, and shown in a trace dialog
        /// whose caption names the record's month and contract code.
        /// </summary>
        protected virtual void btnJiaFangShouldValue_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Returns silently when no contract has been chosen, as the query needs its Id.
            if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                return;
            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
            ctrl.InitForm(typeof(YZContractBalanceQueryItem));
            YZContractBalanceQueryByCIdListBiz1 query = YZContractBalanceQueryByCIdListBiz1.New();
            query.PrjId = (this.BizObject as IPrj).PrjId;
            query.ContractId = (this.BizObject as IContract).ContractId;
            ctrl.BizObject = query;

            // A calendar month period; only the begin year and month are set here, taken from the
            // record.
            StatPeriod period = new StatPeriod(PeriodStyle.spMonth, PeriodType.ptCalendar);
            period.BeginYear = (this.BizObject as IMonth).BizYear;
            period.BeginMonth = (this.BizObject as IMonth).BizMonth;

            (ctrl.BizObject as YZContractBalanceQueryByCIdListBiz1).Period = period;
            (ctrl.BizObject as IExecute).Execute();
            ctrl.Rebind();

            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, "[" + (this.BizObject as IMonth).DisplayMonth + "前 合同" + (this.BizObject as IContract).ContractCode + "月结算详细] ");   
        }
    }
}
