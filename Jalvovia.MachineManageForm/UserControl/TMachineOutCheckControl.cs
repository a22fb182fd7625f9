/*
 * Editor for rented machine exit acceptance. Rebind stamps a new bill with ZLType. The MatName
 * pick button lets the user choose a rented-in machine working on the project, and its details are
 * copied into the bill.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 租赁机械出场验收编辑：ZLType 为租赁类别，新单据取此类别
    /// </summary>
    [ToolboxItem(false)]
    public class TMachineOutCheckControl : BaseMachineBillWinControl
    {
        private int _ZLType = 0;
        public int ZLType
        {
            get { return _ZLType; }
            set { _ZLType = value; }
        }

        public TMachineOutCheckControl()
        {
        }

        public override void Rebind()
        {
            // ZLType is found by property name and written only when the object is a new CSLA
            // object. This runs before base.Rebind so that the editors show the value.
            PropertyDescriptor pd = this.BizObject == null ? null : TypeDescriptor.GetProperties(this.BizObject)["ZLType"];
            if (pd != null && (this.BizObject as Csla.Core.ITrackStatus) != null && (this.BizObject as Csla.Core.ITrackStatus).IsNew)
                pd.SetValue(this.BizObject, ZLType);
            base.Rebind();
        }

        /// <summary>
        /// Names MatName as the header pick field, whose button press is handled by HeadButtonClick
        /// below.
        /// </summary>
        protected override string HeadPickField
        {
            get { return "MatName"; }
        }

        /// <summary>
        /// 从项目上作业的外租机械(租赁机械进场所登记)中选取出场的机械
        /// </summary>
        protected override void HeadButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The bound object is expected to be a TMachineOutCheckBiz. The list is limited to the
            // project's machines whose source is rented-in and whose state is working.
            TMachineOutCheckBiz bill = this.BizObject as TMachineOutCheckBiz;
            SelectMachineInfoListBiz list = new SelectMachineInfoListBiz();
            list.PrjId = bill.PrjId;
            list.ComeFrom = "外租";
            list.MatState = "作业";
            Jalvovia.Dlg.FloatForm dlg = new Jalvovia.Dlg.FloatForm(sender as Control, new Dlg.SelectMachineInfoCtrl(list));
            // A cancelled dialog or an empty current row yields null, and the bill is left
            // unchanged.
            MachineInfo machine = dlg.Execute() ? (dlg.GridView as Dlg.SelectMachineInfoCtrl).Current as MachineInfo : null;
            if (machine == null) return;
            // MachineID and LinkId both take the chosen machine record's Id, linking the exit bill
            // to that machine.
            bill.MachineID = bill.LinkId = machine.Id;
            bill.MatID = machine.MatId;
            bill.MatCode = machine.MatCode;
            bill.MatName = machine.MatName;
            bill.MatType = machine.MatType;
            bill.MatUnit = machine.MatUnits;
            bill.Power = machine.Power;
            bill.Factory = machine.Factory;
            bill.FactoryID = machine.FactoryId;
            bill.FactoryMonth = machine.FactoryMonth;
        }
    }
}
