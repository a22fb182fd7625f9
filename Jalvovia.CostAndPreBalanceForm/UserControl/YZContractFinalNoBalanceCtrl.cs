// Used by YZContractFinalNoBalanceInstanceSimpleForm: the card of an owner contract finished but not
// finally balanced (YZContractFinalNoBalanceInstanceBiz); the contract is picked as in YZContractFinalBalanceCtrl.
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
    public class YZContractFinalNoBalanceCtrl : BaseModifyCtrl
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
        /// Labels and editors fill a four-column panel in pairs, two fields to a row, starting with
        /// the contract code. Because GetFields is virtual and called from this constructor, an
        /// override runs before any derived constructor body.
        /// </summary>
        public YZContractFinalNoBalanceCtrl()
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
                // DateEdit is used for names ending in Date (BizDate, FinishDate), and MemoEdit
                // for names ending in Memo and for Reason. Every other name, such as
                // EstimateMoney, gets a TextEdit.
                BaseEdit edit = f.Key.EndsWith("Date") ? (BaseEdit)new DateEdit() : (f.Key.EndsWith("Memo") || f.Key == "Reason" ? (BaseEdit)new MemoEdit() : new TextEdit());
                // Project, contract and unit names come from the project and the picked contract,
                // so they are read only. They get a TextEdit, so the cast holds.
                if (f.Key == "PrjName" || f.Key == "ContractName" || f.Key == "UnitName")
                    (edit as TextEdit).Properties.ReadOnly = true;
                AddField(f.Value, edit, f.Key, "EditValue");
            }
        }

        /// <summary>
        /// 字段(属性名,标题)，派生控件追加自己的字段
        /// </summary>
        protected virtual List<KeyValuePair<string, string>> GetFields()
        {
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            // Name and caption alternate, so an odd count would make fields[i + 1] read past the
            // array.
            string[] fields = { "ContractName", "合同名称", "UnitName", "建设单位", "PrjName", "工程名称", "BizDate", "填报日期",
                "FinishDate", "竣工日期", "EstimateMoney", "预计结算额", "ReportPerson", "填报人", "Reason", "未结算原因", "Memo", "备注" };
            for (int i = 0; i < fields.Length; i += 2)
                list.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return list;
        }

        private void AddField(string caption, Control edit, string member, string property)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            edit.Width = 200;
            // All editors bind through bindingSource1, so only its DataSource changes when the
            // record does.
            edit.DataBindings.Add(new Binding(property, bindingSource1, member, true));
            panel1.Controls.Add(label);
            panel1.Controls.Add(edit);
        }

        public override void Rebind()
        {
            // An empty string replaces the source when there is no record, so stale values do not
            // stay shown.
            if (BizObject == null)
                bindingSource1.DataSource = "";
            else
                bindingSource1.DataSource = BizObject;
            base.Rebind();
        }

        public override void ApplyEdit()
        {
            // Pushes values pending in the editors into the record.
            this.bindingSource1.EndEdit();
        }

        /// <summary>
        /// 选择项目的业主合同，带出建设单位
        /// </summary>
        private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Returns without opening the dialog when the control is read only or picking is
            // switched off.
            if (ReadOnly || !IsSelectContract)
                return;
            // The record has to implement IPrj here, and IContract and IUnit below, or the member
            // access on a null cast throws.
            FloatForm form = new FloatForm(sender as Control, new SelectYZContractDlg((this.BizObject as IPrj).PrjId));
            if (form.Execute())
            {
                // The picked contract fills id, code, name and builder. Unlike the final balance
                // card, no contract amount is copied.
                BizSelect.Contract.ContractInfo entity = (form.GridView as SelectYZContractDlg).Current as BizSelect.Contract.ContractInfo;
                if (entity != null)
                {
                    (this.BizObject as IContract).ContractId = entity.Id;
                    (this.BizObject as IContract).ContractCode = entity.Code;
                    (this.BizObject as IContract).ContractName = entity.Name;
                    (this.BizObject as IUnit).UnitName = entity.JiaFangName;
                    // The editors are refreshed because the record was changed directly rather
                    // than through them.
                    bindingSource1.ResetBindings(false);
                }
            }
        }
    }
}
