// Used by YZContractFinalBalanceInstanceSimpleForm; base of YZContractFinalBalanceCtrl_2j1 and _SM:
// the owner contract final balance card over BaseYZContractFinalBalanceInstanceBiz: the contract is picked from the
// project's owner contracts (SelectYZContractDlg) unless the form filled in the only one (IsSelectContract=false).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using Jalvovia.Core.Interface;
using Jalvovia.CostAndPreBalanceForm.Dlg;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class YZContractFinalBalanceCtrl : BaseModifyCtrl
    {
        protected BindingSource bindingSource1;
        protected TableLayoutPanel panel1;
        protected ButtonEdit Edit_ContractCode;
        /// <summary>
        /// When false, the picker button is disabled and the click handler also returns early.
        /// </summary>
        private bool _IsSelectContract = true;

        /// <summary>
        /// 是否可选择合同
        /// </summary>
        public bool IsSelectContract
        {
            get { return _IsSelectContract; }
            set
            {
                _IsSelectContract = value;
                Edit_ContractCode.Properties.Buttons[0].Enabled = value;
            }
        }

        /// <summary>
        /// Each field adds a label and then an editor to a four-column panel, so every row holds
        /// two fields: the contract code first, then GetFields in order. GetFields is virtual and
        /// is called here, so an override runs before the derived constructor body and must not
        /// rely on that class's fields.
        /// </summary>
        public YZContractFinalBalanceCtrl()
        {
            bindingSource1 = new BindingSource();
            panel1 = new TableLayoutPanel();
            panel1.ColumnCount = 4;
            panel1.AutoScroll = true;
            panel1.Dock = DockStyle.Fill;
            panel1.Parent = this;
            Edit_ContractCode = new ButtonEdit();
            Edit_ContractCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(Edit_ContractCode_ButtonClick);
            AddField("合同编号", Edit_ContractCode, "ContractCode", "Text");
            foreach (KeyValuePair<string, string> f in GetFields())
            {
                // The editor is chosen from the property name. Names ending in Date (BizDate,
                // ReportDate) get a DateEdit, and Memo or BalanceContent get a MemoEdit. All other
                // names get a TextEdit, so SelfMoney1 gets a TextEdit.
                BaseEdit edit = f.Key.EndsWith("Date") ? (BaseEdit)new DateEdit() : (f.Key.EndsWith("Memo") || f.Key == "BalanceContent" ? (BaseEdit)new MemoEdit() : new TextEdit());
                // These three values come from the project and the picked contract. None of them
                // ends in Date or Memo, so each is a TextEdit and the cast succeeds.
                if (f.Key == "PrjName" || f.Key == "ContractName" || f.Key == "UnitName")
                    (edit as TextEdit).Properties.ReadOnly = true;
                // Values bind through EditValue, while the contract code binds through Text of its
                // button editor.
                AddField(f.Value, edit, f.Key, "EditValue");
            }
        }

        /// <summary>
        /// 字段(属性名,标题)，派生控件追加自己的字段
        /// </summary>
        protected virtual List<KeyValuePair<string, string>> GetFields()
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            // The array alternates property name and caption, so it must have an even length, or
            // fields[i + 1] runs past the end.
            string[] fields = { "ContractName", "合同名称", "UnitName", "建设单位", "PrjName", "工程名称", "BizDate", "结算日期",
                "BigCostomer", "大客户", "BuildingType", "建筑类型", "BuildingArea", "建筑面积", "ContractMoney", "合同金额",
                "SelfBuildingMoney", "自施产值", "JiaZhiFBMoney", "甲指分包额", "FinalBalanceMoney", "结算总额", "SelfMoney", "自施结算额",
                "Target", "自施目标", "JiazhiMoney", "甲指结算额", "Target1", "甲指目标", "ReDoMoney", "返工费",
                "ChangeMoney", "变更金额", "AddMoney", "增加金额", "CompensationMoney", "索赔金额", "SealActualMoney", "盖章实际金额",
                "SelfMoney1", "自施核定额", "JiaZhiMoney1", "甲指核定额", "ManageMoney", "管理费", "ReportPerson", "填报人",
                "ReportDate", "填报日期", "BalanceContent", "结算内容", "Memo", "备注" };
            for (int i = 0; i < fields.Length; i += 2)
                list.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return list;
        }

        private void AddField(string caption, Control edit, string member, string property)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            edit.Width = 200;
            // Every editor binds to bindingSource1, so Rebind only has to change its DataSource to
            // show another record.
            edit.DataBindings.Add(new Binding(property, bindingSource1, member, true));
            panel1.Controls.Add(label);
            panel1.Controls.Add(edit);
        }

        public override void Rebind()
        {
            // With no record the source is set to an empty string, so the editors drop the
            // previous record.
            if (BizObject == null)
                bindingSource1.DataSource = "";
            else
                bindingSource1.DataSource = BizObject;
            base.Rebind();
        }

        public override void ApplyEdit()
        {
            // Commits values still pending in the editors into the record before it is saved.
            this.bindingSource1.EndEdit();
        }

        /// <summary>
        /// 选择项目的业主合同，带出建设单位与合同金额
        /// </summary>
        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog opens only when the control is editable and picking is allowed.
            if (ReadOnly || !IsSelectContract)
                return;
            // The record must implement IPrj, IContract and IUnit. The as casts give null
            // otherwise, and the member access then throws.
            FloatForm form = new FloatForm(sender as Control, new SelectYZContractDlg((this.BizObject as IPrj).PrjId));
            if (form.Execute())
            {
                BizSelect.Contract.ContractInfo entity = (form.GridView as SelectYZContractDlg).Current as BizSelect.Contract.ContractInfo;
                if (entity != null)
                {
                    (this.BizObject as IContract).ContractId = entity.Id;
                    (this.BizObject as IContract).ContractCode = entity.Code;
                    (this.BizObject as IContract).ContractName = entity.Name;
                    (this.BizObject as IUnit).UnitName = entity.JiaFangName;
                    // A contract with no amount is stored as 0.
                    SetContractMoney(entity.ContractMoney == null ? 0 : entity.ContractMoney.Value);
                    // The record's properties were set directly, so the editors are refreshed from
                    // the record.
                    bindingSource1.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// 合同金额(万元)
        /// </summary>
        protected virtual void SetContractMoney(decimal money)
        {
            // Sets the amount by reflection, so the record needs a writable ContractMoney that
            // takes a decimal. The amount is converted from yuan to ten-thousands, rounded to 4
            // places: 1234567.89 gives 123.456789, which is stored as 123.4568.
            BizObject.GetType().GetProperty("ContractMoney").SetValue(BizObject, Math.Round(money / 10000m, 4), null);
        }
    }
}
