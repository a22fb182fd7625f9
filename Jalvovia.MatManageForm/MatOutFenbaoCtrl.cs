/*
 * Edits a subcontract material issue bill. The constructors set the storage flag and add a
 * read-only work-part picker plus a speciality text field to the top panel, and Rebind binds both
 * to the bill. Picking a work part fills the bill's activity id, code and name. Picking a
 * subcontract fills its contract fields and, from the contract's second party, the receiving unit.
 * Both pickers work on the bill's project, so the bill has to implement IPrj, IActivity, IContract
 * and IUnit.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.BizInterface;
using Jalvovia.BizSelect;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.Dlg.Contract;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 分包领料单编辑
    /// </summary>
    [ToolboxItem(false)]
    public class MatOutFenbaoCtrl : BaseMatBillWinControl
    {
        public DevExpress.XtraEditors.LabelControl label_ActivityName;
        public DevExpress.XtraEditors.ButtonEdit Edit_ActivityName;
        public DevExpress.XtraEditors.TextEdit Edit_Speciality;

        public MatOutFenbaoCtrl()
        {
            // Issues take their lines from the storage's batches.
            CanSelectMatFromStorage = true;
            AddActivityEdit();
        }

        /// <summary>
        /// Rebind is called only after AddActivityEdit, so the new edits exist when they are bound.
        /// </summary>
        public MatOutFenbaoCtrl(object obj)
            : base(obj)
        {
            CanSelectMatFromStorage = true;
            AddActivityEdit();
            Rebind();
        }

        /// <summary>
        /// Work-part field beside the contract: the issue is charged to it.
        /// </summary>
        private void AddActivityEdit()
        {
            label_ActivityName = new DevExpress.XtraEditors.LabelControl();
            label_ActivityName.Text = "部位";
            label_ActivityName.Location = new System.Drawing.Point(8, 67);
            Edit_ActivityName = new DevExpress.XtraEditors.ButtonEdit();
            Edit_ActivityName.Location = new System.Drawing.Point(72, 64);
            Edit_ActivityName.Size = new System.Drawing.Size(160, 21);
            // Typing is blocked here; the text is filled only through the picker that ButtonClick
            // opens.
            Edit_ActivityName.Properties.ReadOnly = true;
            Edit_ActivityName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(Edit_ActivityName_ButtonClick);
            panel_Top.Controls.Add(label_ActivityName);
            panel_Top.Controls.Add(Edit_ActivityName);
            // The assignment inside the argument list sets Edit_Speciality before AddField
            // receives it, so Rebind can bind that same instance.
            AddField(panel_Top, new DevExpress.XtraEditors.LabelControl(), "专业", Edit_Speciality = new DevExpress.XtraEditors.TextEdit(), 248, 64);
        }

        public override void Rebind()
        {
            base.Rebind();
            // Edit_ActivityName is null until AddActivityEdit has run, so this check skips the
            // extra bindings on any earlier call. It also skips them while there is no bill.
            if (Edit_ActivityName != null && BizObject != null)
            {
                BindEdit(Edit_ActivityName, "ActivityName");
                BindEdit(Edit_Speciality, "Speciality");
            }
        }

        /// <summary>
        /// The issue is charged to a work part of the project.
        /// </summary>
        protected virtual void Edit_ActivityName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker is anchored to the button editor and lists the work parts of the bill's
            // project. If BizObject does not implement IPrj, the as-cast yields null and reading
            // PrjId throws.
            FloatForm ff = new FloatForm(sender as Control, new SelectActivityInfoDlg((BizObject as IPrj).PrjId));
            // A cancelled picker leaves the bill unchanged.
            if (!ff.Execute()) return;
            // Id, code and name are all copied from the one picked item, so the three bill fields
            // always describe the same work part.
            ActivityItemInfo activity = (ff.GridView as SelectActivityInfoDlg).Current;
            (BizObject as IActivity).ActivityId = activity.Id;
            (BizObject as IActivity).ActivityCode = activity.Code;
            (BizObject as IActivity).ActivityName = activity.Name;
        }

        /// <summary>
        /// The subcontract the materials are issued to; its second party is the receiving unit.
        /// </summary>
        protected override void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // This replaces the base contract picker with one that lists only the project's
            // subcontracts.
            FloatForm ff = new FloatForm(sender as Control, new SelectFenbaoContractDlg((BizObject as IPrj).PrjId));
            if (!ff.Execute()) return;
            // Current is cast to ContractInfo, so an item of another type throws here before any
            // bill field is changed.
            ContractInfo contract = (ContractInfo)(ff.GridView as SelectFenbaoContractDlg).Current;
            (BizObject as IContract).ContractId = contract.Id;
            (BizObject as IContract).ContractCode = contract.Code;
            (BizObject as IContract).ContractName = contract.Name;
            (BizObject as IUnit).UnitId = contract.YiFangId;
            (BizObject as IUnit).UnitName = contract.YiFangName;
        }
    }
}
