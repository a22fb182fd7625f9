/*
 * Editor for rented machine arrival acceptance. Before each rebind it writes ZLType into a new
 * bill through reflection, so any bill exposing a ZLType property works.
 */
using System.ComponentModel;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm.UserControl
{
    /// <summary>
    /// 租赁机械进场验收编辑：ZLType 为租赁类别，新单据取此类别
    /// </summary>
    [ToolboxItem(false)]
    public class TMachineInCheckControl : BaseMachineBillWinControl
    {
        private int _ZLType = 0;
        public int ZLType
        {
            get { return _ZLType; }
            set { _ZLType = value; }
        }

        public TMachineInCheckControl()
        {
        }

        public override void Rebind()
        {
            // The property is looked up by name, and an object without ZLType is left untouched.
            PropertyDescriptor pd = this.BizObject == null ? null : TypeDescriptor.GetProperties(this.BizObject)["ZLType"];
            // Only a new CSLA object receives the category, so saved bills keep theirs. The value
            // is set before base.Rebind so that the editors display it.
            if (pd != null && (this.BizObject as Csla.Core.ITrackStatus) != null && (this.BizObject as Csla.Core.ITrackStatus).IsNew)
                pd.SetValue(this.BizObject, ZLType);
            base.Rebind();
        }
    }
}
