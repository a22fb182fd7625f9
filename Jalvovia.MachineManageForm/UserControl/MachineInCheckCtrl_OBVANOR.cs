/*
 * Overrides the machine-name button handler of the machine check-in control so that each button of
 * the edit fills the bound MachineInCheckBiz from a different picker. Button 0 copies a machine
 * line from the current contract, button 1 copies a material from a single-material selection
 * dialog, and button 2 copies a machine record chosen from a list filtered by project. Each branch
 * writes straight into BizObject, which must be a MachineInCheckBiz that also implements IContract
 * and IPrj. Only button 2 calls Rebind afterwards, and only button 1 calls SetBalanceState.
 */
using System;

namespace Jalvovia.MachineManageForm.UserControl
{
	[System.ComponentModel.ToolboxItem(false)]
	public class MachineInCheckCtrl_OBVANOR : MachineInCheckCtrl
	{
		public override void btnEdit_MachineName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The contract check runs before the switch, so every button is refused without a
			// contract id, including button 2, which does not use the contract.
			if(string.IsNullOrEmpty(((Core.Interface.IContract)this.BizObject).ContractId))
			{
				System.Windows.Forms.MessageBox.Show("请选择合同","提示");
				return ;
			}
	
			// Button indexes other than 0, 1 and 2 fall through the switch and change nothing.
			switch(e.Button.Index)
			{
                case 0 :       //'合同选择
                    // The dialog lists the machines of the current project and contract; when
                    // Execute returns false, nothing is copied.
                    MachineSelectFromZLContractDlg instContractDlg = new MachineSelectFromZLContractDlg(((Core.Interface.IPrj)this.BizObject).PrjId,((Core.Interface.IContract)this.BizObject).ContractId); 
                    if(instContractDlg.Execute())
                    {
                        // Only the first selected contract machine is used, because the break at
                        // the end of the loop body leaves the loop after one item. MatClassCode is
                        // given the same Code value as MatCode.
                        foreach (MachineManageBiz.ZLContractMachineInfo machine in instContractDlg.ListDlg)
                        {
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatID = machine.MatID;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatName = machine.Name;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatType = machine.MatType;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatUnit = machine.MatUnit;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatCode = machine.Code;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatClassCode = machine.Code;//新设备登记增加设备类别字段
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).InDate = machine.InDate;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).OutDate = machine.OutDate;
                            // The switch is the body of this if, so without a balance type no
                            // price is written. BalanceType 0 puts RentFee into MonthPrice, 2 puts
                            // it into MachinePerTeamPrice, and any other value leaves both prices
                            // unchanged.
                            if(IsHasBalanceType==true)
                            switch ((this.BizObject as MachineManageBiz.MachineInCheckBiz).BalanceType)
                            {
                                case 0:
                                    (this.BizObject as MachineManageBiz.MachineInCheckBiz).MonthPrice = machine.RentFee;
                                    break;
                                case 2:
                                    (this.BizObject as MachineManageBiz.MachineInCheckBiz).MachinePerTeamPrice = machine.RentFee;
                                    break;
                            }
                            break;
                        }
                    }
                    break;
                case 1 :       //'材料选择
                    Jalvovia.Dlg.MatSingleSelectDlg MatDlg = new Jalvovia.Dlg.MatSingleSelectDlg();
                    if(MatDlg.Execute())
                    {
                        // The dialog itself is enumerated. As in button 0, only the first item is
                        // copied, and MatClass comes from the dialog rather than from the item.
                        foreach (Jalvovia.BizSelect.BaseInfo.MachineInfo machine in MatDlg)
                        {
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatID = machine.Id;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatName = machine.Name;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatType = machine.Type;
							  (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatCode = machine.Code;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatClassCode = machine.Code;//新设备登记增加设备类别字段
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatUnit = machine.Units;
							(this.BizObject as MachineManageBiz.MachineInCheckBiz).MatClass = MatDlg.MatClass;//新增加类型字段
                            break;
                        }
						// This runs whenever the dialog returns true, even if the enumeration
						// yielded no item.
						SetBalanceState();
                    }
                    break;
                case 2 :
                    // The list is limited to the current project, and its ComeFrom, MatState and
                    // IsBack filters are preset before the picker opens.
                    Jalvovia.MachineManageBiz.SelectMachineInfoListBiz SelectlistBiz = new Jalvovia.MachineManageBiz.SelectMachineInfoListBiz();
                    SelectlistBiz.PrjId = (this.BizObject as Jalvovia.Core.Interface.IPrj).PrjId;
                    SelectlistBiz.ComeFrom = "自有";
                    SelectlistBiz.MatState = "闲置";
                    SelectlistBiz.IsBack = true;
                    // The float form is positioned against the clicked button editor, passed in as
                    // sender.
                    Jalvovia.Dlg.FloatForm SelectDlg = new Jalvovia.Dlg.FloatForm(
                        sender as System.Windows.Forms.Control,
                        new MachineManageForm.Dlg.SelectMachineInfoCtrl(SelectlistBiz));
                    if(SelectDlg.Execute())
                    {
                        // Current is null when no row is selected or the row is not a MachineInfo,
                        // and in that case the business object is left as it was.
                        MachineManageBiz.MachineInfo machine = (SelectDlg.GridView as Dlg.SelectMachineInfoCtrl).Current as MachineManageBiz.MachineInfo;
                        if(machine != null)
                        {
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).JXID = machine.Id;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatID = machine.MatId;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatCode = machine.MatCode;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatName = machine.MatName;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).MatType = machine.MatType;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).Power = machine.Power;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).Factory = machine.Factory;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).FactoryID = machine.FactoryId;
                            (this.BizObject as MachineManageBiz.MachineInCheckBiz).FactoryMonth = machine.FactoryMonth;
                            // This refresh follows only the button 2 copy, which fills Power and
                            // the factory fields in addition to the material fields.
                            Rebind();
                        }
                    }
                    break;
            }
         }
	}
}
