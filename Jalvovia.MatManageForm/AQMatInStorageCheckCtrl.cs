/*
 * Edits one inspection bill held in BizObject through the editors laid out in the designer part,
 * all of which bind to bindingSource1. Rebind points that source at BizObject, and ApplyEdit
 * pushes pending editor input back into it, so callers should run ApplyEdit before reading or
 * saving the object. Picker buttons open a FloatForm around a selection grid filtered by the
 * project id from BizObject as IPrj, then copy the chosen row's fields into BizObject through its
 * interfaces; bound editors refresh from those property changes. Every binding-source event is
 * forwarded to OnBizDataChanged so the host sees any data change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalvovia.BaseBizForm;
using Jalvovia.MatManageBiz.WELNOVEL;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.BizInterface;
using Jalvovia.Dlg;
using Jalvovia.MatManageForm.Dlg;

namespace Jalvovia.MatManageForm
{
    public partial class AQMatInStorageCheckCtrl : BaseModifyCtrl
    {
        public AQMatInStorageCheckCtrl()
        {
            InitializeComponent();



        }
        /// <summary>
        /// BizObject is assigned before InitForm so an override of InitForm can already use it;
        /// InitForm itself does nothing here.
        /// </summary>
        public AQMatInStorageCheckCtrl(Object obj)
        {
            InitializeComponent();
            this.BizObject = obj;

            InitForm();
        }
        public override void SetActionState()
        {
            // Disabling Edit_Code in read-only mode also disables its glyph button, so no new bill
            // code can be generated for a locked bill.
            Edit_Code.Enabled = !this.ReadOnly;

        }
        public override void ApplyEdit()
        {
            // EndEdit commits the values still held in the bound editors into the current item;
            // without it the last edited field may not reach BizObject.
            this.bindingSource1.EndEdit();
        }

        private void buttonEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }
        public override void InitForm()
        {
        }

        /// <summary>
        /// Current, CurrentItemChanged and ListChanged all route to OnBizDataChanged, so a position
        /// change, a property change on the bill or a list change each raise one notification.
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
        public override void Rebind()
        {
            // With no bill, the source is given an empty string, which detaches the editors from
            // any bill object.
            if (this.BizObject == null)
            {
                this.bindingSource1.DataSource = "";
            }
            else
            {
                this.bindingSource1.DataSource = this.BizObject;
            }
        }

        protected virtual void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 0 is the ellipsis "select" button and index 1 the "view" button defined in the
            // designer.
            if (e.Button.Index == 0)//搜索
            {
                // SelectedIndex is the supply mode bound to SupplyMode; only modes 0 and 2 open
                // the contract picker, while modes 1 and 3 do nothing here and are cleared in
                // cbo_Suply_SelectedIndexChanged.
                switch (cbo_Suply.SelectedIndex)
                {
                    case 0:
                    case 2:
                        FloatForm selectLog = new Jalvovia.Dlg.FloatForm(sender as Control, new Jalvovia.Dlg.Contract.SelectCGContractDlg((this.BizObject as IPrj).PrjId));
                        if (selectLog.Execute())
                        {
                            // The contract's Id, Code and Name go to IContract and its YiFang
                            // party becomes the supplying unit in IUnit, which fills
                            // Edit_ContractCode and Edit_SupplyUnitName through binding.
                            Jalvovia.BizSelect.Contract.ContractInfo item = selectLog.GridView
                                    as Jalvovia.Dlg.Contract.SelectCGContractDlg
                                        == null ? null : (Jalvovia.BizSelect.Contract.ContractInfo)(selectLog.GridView as
                                    Jalvovia.Dlg.Contract.SelectCGContractDlg).Current;
                            (this.BizObject as IContract).ContractId = item.Id;
                            (this.BizObject as IContract).ContractCode = item.Code;
                            (this.BizObject as IContract).ContractName = item.Name;

                            (this.BizObject as IUnit).UnitId = item.YiFangId;
                            (this.BizObject as IUnit).UnitName = item.YiFangName;
                        }
                        break;
                    case 3:
                        break;
                }
            }
            else
            {
                // Viewing needs a stored contract id; with none the click is ignored, otherwise
                // the contract's own form is opened by that id.
                if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                    return;

                BaseBizForm.FlowFormUtil.ShowInstanceForm((this.BizObject as IContract).ContractId);
            }
        }

        /// <summary>
        /// Each material picked in the dialog becomes a StorageBillMatItem with a fresh Guid id and
        /// the material's id, name, code, type and units, is marked as a child, and is appended to
        /// the bill's SubList.
        /// </summary>
        private void menu_FromResList_Click(object sender, EventArgs e)
        {
            this.groupControl1.Focus();
            MatSelectDlg dlg = new MatSelectDlg();
            if (dlg.Execute())
            {
                foreach (Jalvovia.BizSelect.BaseInfo.MatInfo item in dlg)
                {
                    StorageBillMatItem mat = new StorageBillMatItem();
                    mat.Id = Guid.NewGuid().ToString();
                    mat.MatId = item.Id;
                    mat.MatName = item.Name;
                    mat.MatCode = item.Code;
                    mat.MatType = item.Type;
                    mat.MatUnits = item.Units;
                    mat.DoMarkAsChild();
                    (this.BizObject as IStorageBillMatList).SubList.Add(mat);
                }
            }
        }

        private void Edit_Code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A code is generated only while the box is empty, so an existing code is never
            // overwritten by clicking the glyph.
            if (string.IsNullOrEmpty(this.Edit_Code.Text))
                NewBillCode();
        }

        protected virtual void NewBillCode()
        {
            // The code comes from MatInStorageCheckBillCode for the bill's project and is written
            // into the editor, from where binding carries it to the Code property.
            if (this.BizObject != null)
                this.Edit_Code.Text = MatInStorageCheckBillCode.NewBillCode((this.BizObject as IPrj).PrjId);
        }

        private void Edit_StorageName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The storage picker lists the project's storages; the chosen one's id, code and name
            // are copied into IStorage and shown in Edit_StorageName.
            FloatForm selectLog = new Jalvovia.Dlg.FloatForm(sender as Control, new SelectStorageDlg((this.BizObject as IPrj).PrjId));
            if (selectLog.Execute())
            {
                MatStorgeItem item = selectLog.GridView
                        as Jalvovia.MatManageForm.Dlg.SelectStorageDlg
                            == null ? null : (MatStorgeItem)(selectLog.GridView as Jalvovia.MatManageForm.Dlg.SelectStorageDlg).Current;
                (this.BizObject as IStorage).StorageId = item.Id;
                (this.BizObject as IStorage).StorageCode = item.Code;
                (this.BizObject as IStorage).StorageName = item.Name;

            }
        }

        private void cbo_Suply_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Modes 1 and 3 have no contract pick, so any contract and supplying unit from an
            // earlier mode are blanked to empty strings.
            if (cbo_Suply.SelectedIndex == 1 || cbo_Suply.SelectedIndex == 3)
            {
                (this.BizObject as IContract).ContractId = "";
                (this.BizObject as IContract).ContractCode = "";
                (this.BizObject as IContract).ContractName = "";
                (this.BizObject as IUnit).UnitId = "";
                (this.BizObject as IUnit).UnitCode = "";
                (this.BizObject as IUnit).UnitName = "";
            }
        }

        /// <summary>
        /// Same picker pattern for activities: the chosen activity's id, code and name go into
        /// IActivity.
        /// </summary>
        private void Edit_ActivityName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm selectLog = new Jalvovia.Dlg.FloatForm(sender as Control, new SelectActivityInfoDlg((this.BizObject as IPrj).PrjId));
            if (selectLog.Execute())
            {
                Jalvovia.BizSelect.ActivityItemInfo item = selectLog.GridView
                        as Jalvovia.Dlg.SelectActivityInfoDlg
                            == null ? null : (selectLog.GridView as Jalvovia.Dlg.SelectActivityInfoDlg).Current;
                (this.BizObject as IActivity).ActivityId = item.Id;
                (this.BizObject as IActivity).ActivityCode = item.Code;
                (this.BizObject as IActivity).ActivityName = item.Name;
            }
        }

        private void edit_MatName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // edit_MatName is read-only, so its button is where material fields are set: the
            // picker lists week-plan detail rows for the project.
            FloatForm selectLog = new Jalvovia.Dlg.FloatForm(sender as Control, new SelectMatFromWeekPlanDlg((this.BizObject as IPrj).PrjId));
            if (selectLog.Execute())
            {
                // The plan row's id becomes BillMatId, its material fields are copied over, and
                // its planned Amount fills Amount1, shown read-only in textEdit1 with N
                // formatting.
                Jalvovia.MatManageBiz.WELNOVEL.MatWeekPlanDetailItem item = selectLog.GridView
                        as Jalvovia.MatManageForm.Dlg.SelectMatFromWeekPlanDlg
                            == null ? null : (Jalvovia.MatManageBiz.WELNOVEL.MatWeekPlanDetailItem)(selectLog.GridView as Jalvovia.MatManageForm.Dlg.SelectMatFromWeekPlanDlg).Current;

                StorageBillMatItem mat = new StorageBillMatItem();

                (this.BizObject as AQMatInStorageCheckBillInstanceBiz).BillMatId= item.Id;
                (this.BizObject as AQMatInStorageCheckBillInstanceBiz).MatId = item.MatId;
                (this.BizObject as AQMatInStorageCheckBillInstanceBiz).MatName = item.MatName;
                (this.BizObject as AQMatInStorageCheckBillInstanceBiz).MatCode = item.MatCode;
                (this.BizObject as AQMatInStorageCheckBillInstanceBiz).MatType = item.MatType;
                (this.BizObject as AQMatInStorageCheckBillInstanceBiz).MatUnits = item.MatUnits;
                (this.BizObject as AQMatInStorageCheckBillInstanceBiz).Amount1 = item.Amount;
                mat.DoMarkAsChild();
                mat.DoMarkAsNew();
            }
        }


    }
}
