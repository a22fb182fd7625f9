/*
 * Defines two variants of MachineInCheckCtrl, hidden from the designer toolbox, whose constructors
 * each clear one flag before calling SetChioceMachine.
 */
using System.ComponentModel;

namespace Jalvovia.MachineManageForm.UserControl {
	[ToolboxItem(false)]
	public class MachineInCheckCtrlEx1 : MachineInCheckCtrl {
		public MachineInCheckCtrlEx1() {
			IsFromMat = false;
			SetChioceMachine();
		}
	}

	[ToolboxItem(false)]
	public class MachineInCheckCtrlEx2 : MachineInCheckCtrl {
		public MachineInCheckCtrlEx2() {
			IsFromContract = false;
			SetChioceMachine();
		}
	}
}
