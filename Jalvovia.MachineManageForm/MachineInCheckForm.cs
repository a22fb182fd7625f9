/*
 * Six flow forms over MachineInCheckBiz, one for each pairing of control (MachineInCheckCtrl,
 * MachineInCheckCtrlEx1, MachineInCheckCtrlEx2) with a ZLType setting. The plain forms leave
 * ZLType as the control constructs it, while the _JX forms set ZLType to 1 on the control before
 * adding it. Apart from that, each form only creates its control and passes it to AddWinPart.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.MachineManageForm.UserControl;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public class MachineInCheckForm : CustomFlowForm<MachineInCheckBiz>
    {
        private MachineInCheckCtrl part;

        public MachineInCheckForm()
        {
            part = new MachineInCheckCtrl();
            AddWinPart(part);
        }
    }
	
	/// <summary>
	/// Same pattern with the Ex1 control; ZLType is left unset.
	/// </summary>
	public class MachineInCheckFormEx1 : CustomFlowForm<MachineInCheckBiz>
    {
        private Jalvovia.MachineManageForm.UserControl.MachineInCheckCtrlEx1 part;

        public MachineInCheckFormEx1()
        {
            part = new Jalvovia.MachineManageForm.UserControl.MachineInCheckCtrlEx1();
            AddWinPart(part);
        }
    }
    
    /// <summary>
    /// Same pattern with the Ex2 control; ZLType is left unset.
    /// </summary>
    public class MachineInCheckFormEx2 : CustomFlowForm<MachineInCheckBiz>
    {
        private Jalvovia.MachineManageForm.UserControl.MachineInCheckCtrlEx2 part;

        public MachineInCheckFormEx2()
        {
            part = new Jalvovia.MachineManageForm.UserControl.MachineInCheckCtrlEx2();
            AddWinPart(part);
        }
    }

    /// <summary>
    /// Same control as MachineInCheckForm; the only difference is ZLType = 1.
    /// </summary>
    public class MachineInCheckForm_JX : CustomFlowForm<MachineInCheckBiz>
    {
        private MachineInCheckCtrl part;

        public MachineInCheckForm_JX()
        {
            part = new MachineInCheckCtrl();
            // Set before AddWinPart, so the control already carries ZLType 1 when it is added.
            part.ZLType = 1;
            AddWinPart(part);
        }
    }
	
	public class MachineInCheckFormEx1_JX : CustomFlowForm<MachineInCheckBiz>
    {
        private Jalvovia.MachineManageForm.UserControl.MachineInCheckCtrlEx1 part;

        public MachineInCheckFormEx1_JX()
        {
            part = new Jalvovia.MachineManageForm.UserControl.MachineInCheckCtrlEx1();
            part.ZLType = 1;
            AddWinPart(part);
        }
    }
    
    public class MachineInCheckFormEx2_JX : CustomFlowForm<MachineInCheckBiz>
    {
        private Jalvovia.MachineManageForm.UserControl.MachineInCheckCtrlEx2 part;

        public MachineInCheckFormEx2_JX()
        {
            part = new Jalvovia.MachineManageForm.UserControl.MachineInCheckCtrlEx2();
            part.ZLType = 1;
            AddWinPart(part);
        }
    }
}
