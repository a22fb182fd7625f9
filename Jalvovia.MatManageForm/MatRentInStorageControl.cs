/*
 * Bill editor for rented material intake, built on BaseMatBillWinControl and bound to a
 * TMatRentInStorageBillBiz object reached through BizObject. Picking a contract loads the
 * project's contracts filtered by ZLType, and the chosen contract fills the bill's unit and
 * contract fields. Adding rows turns each material picked in MatSelectDlg into a new
 * RentBillMatInfo detail. ZLType should be set before the contract picker is used, since otherwise
 * its default of -1 is sent as the filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.MatManageBiz;
using Jalvovia.Dlg;
using Jalvovia.BaseForm;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect.Contract;

namespace Jalvovia.MatManageForm
{
	[ToolboxItem(false)]
	public class MatRentInStorageControl : BaseMatBillWinControl
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)this.panel_Top).BeginInit();
			this.panel_Top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Unit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).BeginInit();
			this.panel_Bottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StorageManager.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Person.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Memo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// Edit_Unit
			// 
			this.Edit_Unit.Properties.ReadOnly = true;
			this.Edit_Unit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Unit_ButtonClick);
			// 
			// Edit_ContractCode
			// 
			this.Edit_ContractCode.Properties.ReadOnly = true;
			this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
			// 
			// Date_BizDate
			// 
			this.Date_BizDate.EditValue = null;
			this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// labelControl2
			// 
			this.labelControl2.Size = new System.Drawing.Size(55, 14);
			this.labelControl2.Text = "制表单位*";
			// 
			// Edit_Code
			// 
			this.Edit_Code.Properties.ReadOnly = true;
			// 
			// MatRentInStorageControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.Name = "MatRentInStorageControl";
			((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
			this.panel_Top.ResumeLayout(false);
			this.panel_Top.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Unit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_PrjName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).EndInit();
			this.panel_Bottom.ResumeLayout(false);
			this.panel_Bottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_StorageManager.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Person.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Memo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private int _ZLType = -1;

		public MatRentInStorageControl(object obj)
			: base(obj)
		{
			this.label_BizDate.Text = "起租日期*";

			// Hooks the contract-code button to the contract picker below.
			Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(Edit_ContractCode_ButtonClick);
		}


		public override void InitForm()
		{
			InitFormByType(typeof(RentBillMatInfo));
		}



		public int ZLType
		{
			get { return _ZLType; }
			set { _ZLType = value; }
		}

		private void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			ZLContractInfos list = new ZLContractInfos();
			// Filter for the contract lookup is the bill's project id plus the current ZLType;
			// GetListData returns the filled list, which replaces this one.
			list.PrjId = (this.BizObject as IPrj).PrjId;
			list.ZLType = this.ZLType;

			list = Jalvovia.Core.CustomCodeList<ZLContractInfos, ContractInfo>.GetListData(list);

			BaseSingleSelectDlg<ZLContractInfos, ContractInfo> dlg = new BaseSingleSelectDlg<ZLContractInfos, ContractInfo>(list);
			FloatForm form = new FloatForm(sender as Control, dlg);
			// When Execute reports a selection, the contract's YiFang party becomes the bill's
			// unit, and the contract's id, code and name become the bill's contract fields.
			if (form.Execute())
			{
				ISelect<ContractInfo> selectDlg = form.GridView as BaseSingleSelectDlg<ZLContractInfos, ContractInfo>;
				(this.BizObject as IUnit).UnitName = selectDlg.Current.YiFangName;
				(this.BizObject as IUnit).UnitId = selectDlg.Current.YiFangId;
				(this.BizObject as IContract).ContractId = selectDlg.Current.Id;
				(this.BizObject as IContract).ContractCode = selectDlg.Current.Code;
				(this.BizObject as IContract).ContractName = selectDlg.Current.Name;
			}
		}

		protected override void Menu_Add_Click(object sender, EventArgs e)
		{
			MatSelectDlg matList = new MatSelectDlg();
			if (matList.Execute())
			{
				foreach (MatInfo item in matList)
				{
					RentBillMatInfo detail = new RentBillMatInfo();
					// Each detail gets a fresh GUID as its Id and is marked as a new child object
					// before it joins the bill's SubList.
					detail.Id = Guid.NewGuid().ToString();
					detail.MatId = item.Id;
					detail.MatName = item.Name;
					detail.MatCode = item.Code;
					detail.MatType = item.Type;
					detail.MatUnits = item.Units;
					detail.DoMarkAsChild();
					detail.DoMarkAsNew();

					(BizObject as TMatRentInStorageBillBiz).SubList.Add(detail);
				}
			}
		}

		protected override void NewBillCode()
		{
			// No bill code is generated until a business object is bound; the code is derived from
			// the bill's project id.
			if (this.BizObject != null)
				this.Edit_Code.Text = BillCodeMatRentInStorage.NewBillCode((this.BizObject as Jalvovia.Core.Interface.IPrj).PrjId);
		}

		private void Edit_Unit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{

		}
	}
}
