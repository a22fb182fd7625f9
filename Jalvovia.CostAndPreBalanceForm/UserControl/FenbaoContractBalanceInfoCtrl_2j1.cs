/*
 * Edits one subcontract monthly settlement record. bindingSource1 binds the designer's editors to
 * BizObject, and its change events are forwarded to OnBizDataChanged. The handlers read and write
 * the record through the IMonth, IContract, IPrj and IUnit interfaces to pick the month and the
 * contract, open the chosen contract, enlarge the memo fields in a floating window, and list
 * earlier settlements. Call ApplyEdit to commit typed values into BizObject, and Rebind to point
 * the editors at the current BizObject.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.BizInterface;
using Jalvovia.BizSelect.Contract;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class FenbaoContractBalanceInfoCtrl_2j1 : BaseModifyCtrl
    {
        /// <summary>
        /// Starts true. Only the property setter changes Edit_JiafangProjectValue's read-only
        /// state, so this default alone leaves that editor as the designer set it.
        /// </summary>
        private bool _CanModifyContractMoney = true;

        public FenbaoContractBalanceInfoCtrl_2j1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first so the editors exist. InitForm runs only after
        /// BizObject is assigned, so it sees the record.
        /// </summary>
        public FenbaoContractBalanceInfoCtrl_2j1(object obj)
        {
            InitializeComponent();
            BizObject = obj;
            InitForm();
        }

        /// <summary>
        /// 是否可以设置合同金额,送审价不允许修改
        /// </summary>
        public virtual bool CanModifyContractMoney
        {
            get => _CanModifyContractMoney;
            set
            {
                // The editor is the inverse of the flag: setting false makes
                // Edit_JiafangProjectValue read-only, and setting true makes it editable again.
                Edit_JiafangProjectValue.Properties.ReadOnly = !value;
                _CanModifyContractMoney = value;
            }
        }

        #region 重载

        public override void ApplyEdit()
        {
            // Pushes any value still pending in the focused editor into BizObject. Without this,
            // the last typed value can be missing when the record is read.
            bindingSource1.EndEdit();
        }

        public override void Rebind()
        {
            // With no record, the binding source is given an empty string instead of the object.
            // base.Rebind runs only after the source has been replaced.
            if (BizObject == null)
            {
                bindingSource1.DataSource = "";
            }
            else
            {
                bindingSource1.DataSource = BizObject;
            }
            base.Rebind();
        }

        /// <summary>
        ///     大框显示备注
        /// </summary>
        private void Memo_Memo_DoubleClick(object sender, System.EventArgs e)
        {
            // A memo already hosted in a FloatContainerForm does not open another one, so
            // double-clicking inside the enlarged view does nothing.
            if (!((sender as System.Windows.Forms.Control).Parent.GetType() ==
                typeof(FloatContainerForm)))
            {
                FloatContainerForm.ShowForm(
                    (System.Windows.Forms.Control)sender,
                    this,
                    "备注");
            }
        }

        private void Edit_Month_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The record's current year and month preselect the dialog. They are written back only
            // if the dialog is confirmed.
            int year = (BizObject as IMonth).BizYear;
            int month = (BizObject as IMonth).BizMonth;
            FloatForm form = new FloatForm((System.Windows.Forms.Control)sender,
                new MonthSelectDlg(year, month));
            if (form.Execute())
            {
                MonthSelectDlg mDlg = form.GridView as MonthSelectDlg;
                (BizObject as IMonth).BizYear = mDlg.Year;
                (BizObject as IMonth).BizMonth = mDlg.Month;
                // Year and month were set on the object, not through the editor, so the displayed
                // text is refreshed by hand.
                Edit_Month.Text = (BizObject as IMonth).DisplayMonth;
            }
        }


        private void Edit_ContractCode_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the first designer button, the ellipsis that selects a contract. Any
            // other index opens the already chosen contract.
            if (e.Button.Index == 0)
            {
                // Once the record has a ContractId, selecting again is blocked, so the contract
                // cannot be swapped here.
                if (!string.IsNullOrEmpty(
                    value: (BizObject as IContract).ContractId))
                {
                    return;
                }

                var rc = new FloatForm(sender as System.Windows.Forms.Control,
                    new SelectFenbaoContractDlg(
                        (BizObject as IPrj).PrjId, false, 1));
                if (rc.Execute())
                {
                    // Current is null when no row was picked, and then the record is left
                    // unchanged.
                    ContractInfo c =
                        (ContractInfo)(rc.GridView as SelectFenbaoContractDlg).Current;
                    if (c != null)
                    {
                        (BizObject as IContract).ContractId = c.Id;
                        (BizObject as IContract).ContractCode = c.Code;
                        (BizObject as IContract).ContractName = c.Name;
                        (BizObject as IUnit).UnitId = c.YiFangId;
                        (BizObject as IUnit).UnitName = c.YiFangName;
                        // Sub-lists are reloaded only for records that support it. The parent form
                        // then rebinds so every editor shows the contract, unit and list values
                        // set directly on the object.
                        if (BizObject is ILoadSubList)
                        {
                            (BizObject as ILoadSubList).LoadSubList();
                        }

                        (ParentForm as BaseModifyForm).Rebind();
                    }
                }
            }
            else //查看分包合同
            {
                // Viewing needs a chosen contract. Without one, the button does nothing.
                if (string.IsNullOrEmpty(
                    value: (BizObject as IContract).ContractId))
                {
                    return;
                }

                FlowFormUtil.ShowInstanceForm(
                    (BizObject as IContract).ContractId); //分包合同
            }
        }

        /// <summary>
        /// Changing the current item, or editing one of its properties, raises BizDataChanged
        /// through OnBizDataChanged.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, System.EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, System.EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_ListChanged(object sender,
            System.ComponentModel.ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        #endregion

        private void Edit_UnitActivityName_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        ///     大框显示形象进度及结算说明
        /// </summary>
        private void Memo_Cause_DoubleClick(object sender, System.EventArgs e)
        {
            if (!((sender as System.Windows.Forms.Control).Parent.GetType() ==
                typeof(FloatContainerForm)))
            {
                FloatContainerForm.ShowForm(
                    (System.Windows.Forms.Control)sender,
                    this,
                    "形象进度及结算说明");
            }
        }

        private void labelControl2_Click(object sender, System.EventArgs e)
        {
        }

        private void Edit_UnitName_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        private void labelControl18_Click(object sender, System.EventArgs e)
        {
        }

        private void Edit_SubMoney_EditValueChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Lists this contract's monthly settlements up to the record's BizYear/BizMonth, so
        /// changing the month first changes what the list shows.
        /// Does nothing until a contract is chosen.
        /// </summary>
        private void btnJiaFangShouldValue_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(
                value: (BizObject as IContract).ContractId))
            {
                return;
            }

            var report = new CustomGridReportListCtrl();
            // The report is typed with the same business type that bindingSource1 uses at design
            // time.
            report.InitForm(typeof(FenbaoContractMonthBalanceInstanceBiz));

            var query = FBContractBalanceQueryListByContractIdBiz.New();
            query.PrjId = (BizObject as IPrj).PrjId;
            query.ContractId = (BizObject as IContract).ContractId;
            report.BizObject = query;

            // Only the period's end is set, from the record. For example, with BizMonth 5 the list
            // runs up to month 5 of BizYear.
            StatPeriod Period = new StatPeriod(
                PeriodStyle.spToMonth,
                PeriodType.ptCalendar
            );
            Period.EndYear = (BizObject as IMonth).BizYear;
            Period.EndMonth = (BizObject as IMonth).BizMonth;
            (report.BizObject as FBContractBalanceQueryListByContractIdBiz).Period = Period;

            (report.BizObject as IExecute).Execute();

            // The query must be executed before Rebind so the grid binds the fetched rows.
            report.Rebind();

            // The title joins DisplayMonth and ContractCode inside brackets, followed by the fixed
            // text "月结算详细".
            TraceFloatForm.ShowTraceDialogForm(
                report,
                sender as System.Windows.Forms.Control,
                "[" + (BizObject as IMonth).DisplayMonth + "前 合同" +
                (BizObject as IContract).ContractCode + "月结算详细] ");
        }
    }
}
