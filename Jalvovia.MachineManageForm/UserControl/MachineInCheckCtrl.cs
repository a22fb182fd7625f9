/*
 * Editor for machine arrival acceptance bills. On each Rebind it swaps the generated MatName
 * header editor for a three-button ButtonEdit bound to MatName. A button click copies a machine
 * picked from the rental contract, the material catalogue or the project's idle own machines into
 * the bill, then rebinds. SetBalanceState runs after every rebind, so only the unit price that
 * matches the bill's BalanceType stays editable.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Core.Interface;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 机械进场验收编辑：机械名称框的三个按钮分别从租赁合同、材料库、自有闲置机械中选取机械；
    /// ZLType 为租赁类别，新单据取此类别；结算方式决定哪个单价可填。
    /// </summary>
    [ToolboxItem(false)]
    public class MachineInCheckCtrl : BaseMachineBillWinControl
    {
        /// <summary>
        /// Replaces the MatName header editor on every Rebind. Its button indices 0, 1 and 2 are
        /// the source codes that btnEdit_MachineName_ButtonClick switches on.
        /// </summary>
        protected ButtonEdit btnEdit_MachineName;
        /// <summary>
        /// Rental category written onto a new bill in Rebind. A bill that is already saved keeps
        /// its own value.
        /// </summary>
        private int _ZLType = 0;
        /// <summary>
        /// The setters for this flag and IsFromContract do not refresh the buttons. Call
        /// SetChioceMachine after changing either flag.
        /// </summary>
        private bool _IsFromMat = true;
        private bool _IsFromContract = true;

        public MachineInCheckCtrl()
        {
            // Only the parameterless constructor exists here, so the editor is always built before
            // any bill is bound.
            btnEdit_MachineName = new ButtonEdit();
            btnEdit_MachineName.Name = "btnEdit_MachineName";
            btnEdit_MachineName.Size = new System.Drawing.Size(240, 21);
            // The default buttons are cleared so that the three added ones occupy indices 0 to 2,
            // in the order the click handler expects.
            btnEdit_MachineName.Properties.Buttons.Clear();
            btnEdit_MachineName.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph, "合同"));
            btnEdit_MachineName.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph, "材料"));
            btnEdit_MachineName.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph, "自有"));
            btnEdit_MachineName.ButtonClick += new ButtonPressedEventHandler(btnEdit_MachineName_ButtonClick);
            // Applies the initial flags, which are both true, so all three buttons start visible.
            SetChioceMachine();
        }

        /// <summary>
        /// 租赁类别
        /// </summary>
        public int ZLType
        {
            get { return _ZLType; }
            set { _ZLType = value; }
        }

        /// <summary>
        /// 可否从材料库选取机械
        /// </summary>
        public bool IsFromMat
        {
            get { return _IsFromMat; }
            set { _IsFromMat = value; }
        }

        /// <summary>
        /// 可否从租赁合同选取机械
        /// </summary>
        public bool IsFromContract
        {
            get { return _IsFromContract; }
            set { _IsFromContract = value; }
        }

        /// <summary>
        /// 单据是否有结算方式(租赁机械)
        /// </summary>
        public bool IsHasBalanceType
        {
            // True only when the bound object is a MachineInCheckBiz, which is the only type that
            // SetBalanceState and the button handler act on.
            get { return this.BizObject is MachineInCheckBiz; }
        }

        /// <summary>
        /// 按可选来源显示机械名称框的按钮
        /// </summary>
        public void SetChioceMachine()
        {
            // Only the contract and material buttons are toggled. Button 2, for own machines,
            // stays visible whatever the flags are.
            btnEdit_MachineName.Properties.Buttons[0].Visible = IsFromContract;
            btnEdit_MachineName.Properties.Buttons[1].Visible = IsFromMat;
        }

        /// <summary>
        /// 按结算方式只让对应的单价可填：0 按月、1 按天、2 按台班
        /// </summary>
        public void SetBalanceState()
        {
            // Other bill types return without changing any editor.
            MachineInCheckBiz bill = this.BizObject as MachineInCheckBiz;
            if (bill == null) return;
            // The four flags are computed separately, so a BalanceType outside 0 to 2 disables all
            // four price editors. For example, BalanceType 1 enables DayPrice and MDayPrice and
            // disables MonthPrice and MachinePerTeamPrice.
            SetEditEnabled("MonthPrice", bill.BalanceType == 0);
            SetEditEnabled("DayPrice", bill.BalanceType == 1);
            SetEditEnabled("MDayPrice", bill.BalanceType == 1);
            SetEditEnabled("MachinePerTeamPrice", bill.BalanceType == 2);
        }

        private void SetEditEnabled(string property, bool enabled)
        {
            // A property with no header editor is skipped silently rather than failing.
            BaseEdit edit = GetHeaderEdit(property);
            if (edit != null) edit.Enabled = enabled;
        }

        public override void Rebind()
        {
            MachineInCheckBiz bill = this.BizObject as MachineInCheckBiz;
            // ZLType is set before base.Rebind so that the bound editors show it on first display.
            if (bill != null && bill.IsNew)
                bill.ZLType = ZLType;
            base.Rebind();
            // BizObject is checked again after the base rebind, and nothing below runs without a
            // bound object.
            if (this.BizObject == null) return;
            // Clearing first keeps repeated Rebind calls from adding a second EditValue binding,
            // which WinForms rejects.
            btnEdit_MachineName.DataBindings.Clear();
            // The binding is added only when the object exposes a MatName property, so other bill
            // types leave the editor unbound.
            if (TypeDescriptor.GetProperties(this.BizObject)["MatName"] != null)
                btnEdit_MachineName.DataBindings.Add("EditValue", this.bindingSource1, "MatName", true);
            // The generated MatName editor is swapped for the ButtonEdit at the same child index,
            // so the panel keeps its control order.
            BaseEdit old = GetHeaderEdit("MatName");
            if (old != null)
            {
                int index = panel_Top.Controls.GetChildIndex(old);
                panel_Top.Controls.Remove(old);
                panel_Top.Controls.Add(btnEdit_MachineName);
                panel_Top.Controls.SetChildIndex(btnEdit_MachineName, index);
            }
            // Reapplies the price editor states to the freshly bound bill.
            SetBalanceState();
        }

        /// <summary>
        /// 0 从租赁合同选取，1 从材料库选取，2 从本项目自有闲置机械选取
        /// </summary>
        public virtual void btnEdit_MachineName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            MachineInCheckBiz bill = this.BizObject as MachineInCheckBiz;
            // A read-only editor or a bill of another type ignores all three buttons.
            if (bill == null || ReadOnly) return;
            switch (e.Button.Index)
            {
                case 0:
                    // Picking from a contract needs the bill's ContractId. Without it the handler
                    // warns and returns before Rebind.
                    if (string.IsNullOrEmpty(bill.ContractId))
                    {
                        MessageBox.Show("请选择合同", "提示");
                        return;
                    }
                    MachineSelectFromZLContractDlg contractDlg = new MachineSelectFromZLContractDlg(bill.PrjId, bill.ContractId);
                    if (contractDlg.Execute())
                    {
                        // The break means only the first selected machine is copied, even when the
                        // dialog returns several.
                        foreach (ZLContractMachineInfo machine in contractDlg.ListDlg)
                        {
                            bill.MatID = machine.MatID;
                            bill.MatName = machine.Name;
                            bill.MatType = machine.MatType;
                            bill.MatUnit = machine.MatUnit;
                            bill.MatCode = machine.Code;
                            // MatClassCode receives the same Code as MatCode.
                            bill.MatClassCode = machine.Code;
                            bill.InDate = machine.InDate;
                            bill.OutDate = machine.OutDate;
                            // RentFee goes into the price field that matches the settlement mode.
                            // With BalanceType 1, the by-day mode, no price is copied.
                            if (bill.BalanceType == 0)
                                bill.MonthPrice = machine.RentFee;
                            else if (bill.BalanceType == 2)
                                bill.MachinePerTeamPrice = machine.RentFee;
                            break;
                        }
                    }
                    break;
                case 1:
                    // Picks one item from the material catalogue. Only the first item enumerated
                    // is used.
                    Jalvovia.Dlg.MatSingleSelectDlg matDlg = new Jalvovia.Dlg.MatSingleSelectDlg();
                    if (matDlg.Execute())
                    {
                        foreach (Jalvovia.BizSelect.BaseInfo.MachineInfo machine in matDlg)
                        {
                            bill.MatID = machine.Id;
                            bill.MatName = machine.Name;
                            bill.MatType = machine.Type;
                            bill.MatCode = machine.Code;
                            bill.MatClassCode = machine.Code;
                            bill.MatUnit = machine.Units;
                            // MatClass comes from the dialog's class choice, not from the item.
                            bill.MatClass = matDlg.MatClass;
                            break;
                        }
                        // Runs only when the material dialog is confirmed. Rebind at the end
                        // reapplies the states in every case.
                        SetBalanceState();
                    }
                    break;
                case 2:
                    SelectMachineInfoListBiz list = new SelectMachineInfoListBiz();
                    list.PrjId = bill.PrjId;
                    // Limits the list to this project's machines whose source is own and whose
                    // state is idle.
                    list.ComeFrom = "自有";
                    list.MatState = "闲置";
                    Jalvovia.Dlg.FloatForm dlg = new Jalvovia.Dlg.FloatForm(sender as Control, new Dlg.SelectMachineInfoCtrl(list));
                    if (dlg.Execute())
                    {
                        // The current grid row is used, and no fields change if there is none.
                        MachineManageBiz.MachineInfo machine = (dlg.GridView as Dlg.SelectMachineInfoCtrl).Current as MachineManageBiz.MachineInfo;
                        if (machine != null)
                        {
                            // JXID links the bill to the existing machine record. The other two
                            // sources do not set it.
                            bill.JXID = machine.Id;
                            bill.MatID = machine.MatId;
                            bill.MatCode = machine.MatCode;
                            bill.MatName = machine.MatName;
                            bill.MatType = machine.MatType;
                            bill.Power = machine.Power;
                            bill.Factory = machine.Factory;
                            bill.FactoryID = machine.FactoryId;
                            bill.FactoryMonth = machine.FactoryMonth;
                        }
                    }
                    break;
            }
            // Reached after every case that doesn't return early, including cancelled dialogs, so
            // the editors refresh from the bill.
            Rebind();
        }
    }
}
