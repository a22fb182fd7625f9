/*
 * Edits one monthly contract settlement object through DevExpress editors bound to bindingSource1.
 * The object arrives through the constructor or BizObject, and Rebind makes it the binding
 * source's data. Each change event from the binding source is passed to OnBizDataChanged. Picker
 * dialogs opened from editor buttons (project, month, contract, unit activity) write the user's
 * choice into the object through its IPrj, IMonth, IContract, IUnit and IUnitActivity interfaces.
 * ApplyEdit commits values still pending in the editors to the object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Csla;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BaseBizForm;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;
using Jalvovia.ImportTendOffer.Factory;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.BizSelect.Contract;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using SelectActivityInfoDlg = Jalvovia.CostAndPreBalanceForm.Dlg.SelectActivityInfoDlg;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public partial class YZContractBalanceInfoCtrl_ReportCompany : BaseModifyCtrl
    {
        /// <summary>
        /// Backing field for CanModifyContractMoney. It starts true, which matches
        /// Edit_ProjectValue being editable by default.
        /// </summary>
        bool _CanModifyContractMoney = true;
        public YZContractBalanceInfoCtrl_ReportCompany()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The object is assigned before InitForm runs, so initialisation already works on it.
        /// </summary>
        public YZContractBalanceInfoCtrl_ReportCompany(object obj)
        {
            InitializeComponent();
            this.BizObject = obj;
            this.InitForm();
        }

        /// <summary>
        /// The getter returns the last value written through this setter, which is the only place
        /// that changes the field. Setting false makes the ProjectValue editor read-only.
        /// </summary>
        public virtual bool CanModifyContractMoney
        {
            get
            {
                return _CanModifyContractMoney;
            }
            set
            {
                Edit_ProjectValue.Properties.ReadOnly = !value;
                _CanModifyContractMoney = value;

            }
        }

        public override void Rebind()
        {

            // With no object, an empty string becomes the data source, which detaches the editors
            // from any earlier object. Otherwise the object itself is bound.
            if (this.BizObject == null) bindingSource1.DataSource = ""; else bindingSource1.DataSource = this.BizObject;

            base.Rebind();
        }

        public override void ApplyEdit()
        {
            // EndEdit pushes a value still pending in an editor into its bound property. Without
            // it, the last typed value may not reach the object before it is used.
            bindingSource1.EndEdit();

        }

        private void Memo_Memo_DoubleClick(object sender, EventArgs e)
        {
            // Opens the memo in an enlarged FloatContainerForm with a caption. The parent-type
            // check avoids opening another pop-up when the editor already sits inside that form.
            if ((sender as System.Windows.Forms.Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as System.Windows.Forms.Control, this, "备注");
        }

        private void Memo_Cause_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as System.Windows.Forms.Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as System.Windows.Forms.Control, this, "本期甲方不确认产值原因说明");
        }

        private void Memo_DealMeasure_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as System.Windows.Forms.Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as System.Windows.Forms.Control, this, "处理措施");
        }

        private void Edit_PrjName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // The project list is limited to the current department, Context.CurrDeptInfo.Id.
            Jalvovia.Dlg.SelectPrjDlg.SelectPrjControl prjDlg = new Jalvovia.Dlg.SelectPrjDlg.SelectPrjControl(Context.CurrDeptInfo.Id);
            FloatForm frm = new FloatForm(sender as System.Windows.Forms.Control, prjDlg);


            if (frm.Execute())
            {

                // Runs only when the dialog was confirmed and a row is selected. The editor text
                // and the object's PrjId and PrjName are set together, so the shown name and the
                // stored id stay in step.
                if (prjDlg.Current != null)
                {
                    Edit_PrjName.Text = (prjDlg.Current as Jalvovia.Platform.DeptInfo).Name;
                    (BizObject as IPrj).PrjId = (prjDlg.Current as Jalvovia.Platform.DeptInfo).Id;
                    (BizObject as IPrj).PrjName = (prjDlg.Current as Jalvovia.Platform.DeptInfo).Name;
                }
            }

        }

        private void Edit_Month_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The month picker opens on the object's current year and month.
            int BizYear = (BizObject as IMonth).BizYear;
            int BizMonth = (BizObject as IMonth).BizMonth;

            FloatForm frm = new FloatForm(sender as Control, new Jalvovia.Dlg.MonthSelectDlg(BizYear, BizMonth));
            if (frm.Execute())
            {
                Jalvovia.Dlg.MonthSelectDlg mon = frm.GridView as Jalvovia.Dlg.MonthSelectDlg;
                (BizObject as IMonth).BizYear = mon.Year;
                (BizObject as IMonth).BizMonth = mon.Month;
                // The editor is read-only and bound to DisplayMonth, so its text is refreshed from
                // the object after BizYear and BizMonth change. For example, picking 2021 and 4
                // sets BizYear 2021 and BizMonth 4, and the editor then shows DisplayMonth for
                // that month.
                Edit_Month.Text = (BizObject as IMonth).DisplayMonth;
            }
        }

        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0, the plain ellipsis button, picks a contract of the object's project. A
            // confirmed choice copies the contract's Id, Code and Name into the object, and its
            // JiaFangId and JiaFangName become the unit id and name. A null selection leaves the
            // object unchanged.
            if (e.Button.Index == 0)
            {
                FloatForm frm = new FloatForm(sender as Control, new SelectYZContractDlg((BizObject as IPrj).PrjId));
                if (frm.Execute())
                {
                    ContractInfo contract = (ContractInfo)(frm.GridView as SelectYZContractDlg).Current;

                    if (contract != null)
                    {
                        (BizObject as IContract).ContractId = contract.Id;
                        (BizObject as IContract).ContractCode = contract.Code;
                        (BizObject as IContract).ContractName = contract.Name;

                        (BizObject as IUnit).UnitId = contract.JiaFangId;
                        (BizObject as IUnit).UnitName = contract.JiaFangName;
                    }
                }

            }
            // Button 1 opens the instance form for the stored contract id. It returns at once
            // while no contract has been chosen.
            if (e.Button.Index == 1)
            {
                if (string.IsNullOrEmpty((BizObject as IContract).ContractId))
                    return;
                FlowFormUtil.ShowInstanceForm((BizObject as IContract).ContractId);
            }

            if (e.Button.Index == 2)
            {
            }

        }

        /// <summary>
        /// The current-item, item-change and list-change events are all passed to OnBizDataChanged,
        /// so each kind of change is reported the same way.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void Memo_WorkContent_DoubleClick(object sender, EventArgs e)
        {
            if ((sender as System.Windows.Forms.Control).Parent.GetType() != typeof(FloatContainerForm))
                FloatContainerForm.ShowForm(sender as System.Windows.Forms.Control, this, "本月施工内容及工程进度情况说明");
        }

        private void YZContractBalanceInfoCtrl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lists activity items of the object's project. A confirmed, non-null choice copies the
        /// activity's Name, Id and Code into the object's unit-activity fields.
        /// </summary>
        private void Edit_UnitActivityName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm frm = new FloatForm(sender as Control, new SelectActivityInfoDlg((BizObject as IPrj).PrjId));

            if (frm.Execute())
            {

                ActivityItemInfo activity = (frm.GridView as SelectActivityInfoDlg).Current;

                if (activity != null)
                {
                    (BizObject as IUnitActivity).UnitActivityName = activity.Name;
                    (BizObject as IUnitActivity).UnitActivityId = activity.Id;
                    (BizObject as IUnitActivity).UnitActivityCode = activity.Code;
                }

            }
        }

        private void btnJiaFangShouldValue_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty((BizObject as IContract).ContractId))
                return;
            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
            ctrl.InitForm(typeof(FenbaoContractMonthBalanceInstanceBiz));
            YZContractBalanceQueryByContractIdListBiz biz = YZContractBalanceQueryByContractIdListBiz.New();
            biz.PrjId = (BizObject as IPrj).PrjId;
            biz.ContractId = (BizObject as IContract).ContractId;

            ctrl.BizObject = biz;
            // A period ending at this record's month; for example BizYear 2020 and BizMonth 3 give
            // the settlements up to the end of month 3 of 2020.
            StatPeriod period = new StatPeriod(PeriodStyle.spToMonth, PeriodType.ptCalendar);
            period.EndYear = (this.BizObject as IMonth).BizYear;
            period.EndMonth = (this.BizObject as IMonth).BizMonth;
            (ctrl.BizObject as YZContractBalanceQueryByContractIdListBiz).Period = period;

            (ctrl.BizObject as IExecute).Execute();

            ctrl.Rebind();

            string title = "[" + (this.BizObject as IMonth).DisplayMonth + "前 合同" + (BizObject as IContract).ContractCode + "月结算详细] ";
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as System.Windows.Forms.Control, title);
        }
    }
}
