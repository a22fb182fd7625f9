/*
 * Edits a material purchase bill in a user control. The header editors are bound through
 * bindingSource1 to BizObject, and the detail grid is bound through subListBindingSource to that
 * object's SubList. Picker dialogs fill contract, storage, activity and material-quality fields on
 * BizObject, and menu handlers append StorageBillMatItem rows to SubList. In the grid, amount,
 * price and total edits raise a Modified event that records which field was typed; its Leave event
 * then derives the dependent value. ApplyEdit must run before the object is saved so that pending
 * grid input reaches the bound object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.Dlg.Contract;
using Jalvovia.BizSelect;
using Jalvovia.BizSelect.Contract;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.Core.Interface;
using Jalvovia.BizInterface;
using Jalvovia.MatManageForm.Dlg;
using Jalvovia.BaseForm;
using Csla;

namespace Jalvovia.MatManageForm
{
	public partial class MatCorpBuyBillCtrl : Jalvovia.BaseBizForm.BaseModifyCtrl, Core.Interface.IExport
	{
        /// <summary>
        /// Only one of these three flags is set at a time, by whichever Modified handler ran last.
        /// The matching Leave handler reads its flag to decide whether to recompute, and then
        /// clears all three.
        /// </summary>
        protected bool AmountChanged = false;
        protected bool PriceChanged = false;
        protected bool TotalpriceChanged = false;

		public MatCorpBuyBillCtrl()
		{
			InitializeComponent();
		}

        public virtual bool Export()
        {
            // An empty filename is treated as a cancelled dialog, and nothing is exported. The
            // method returns true either way.
            string filename = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (filename != "")
                PubUtil.ExportTo(this.gridView1, new DevExpress.XtraExport.ExportXlsProvider(filename));
            return true;
        }

        /// <summary>
        /// InitForm is an empty override, so this constructor only calls InitializeComponent and
        /// stores BizObject. Binding the sources to that object is left to Rebind.
        /// </summary>
        public MatCorpBuyBillCtrl(object obj)
        {
            InitializeComponent();
            this.BizObject = obj;
            InitForm();
        }

        public override void ApplyEdit()
        {
            // Closes the active cell editor and posts the focused row before ending edits on the
            // binding sources. Without this, a value still being typed in the grid would not reach
            // the item in SubList.
            gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            this.bindingSource1.EndEdit();
            this.subListBindingSource.EndEdit();
        }

        private void buttonEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Asks for confirmation, then removes every selected grid row, since the view allows
        /// multi-select. Answering No leaves the list unchanged.
        /// </summary>
        private void Menu_Del_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要删除选择的数据?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                gridView1.DeleteSelectedRows();
        }


        /// <summary>
        /// Builds the grid columns from the properties of t that carry PropertyBindAttribute, and
        /// first clears every column that InitializeComponent created. Each attribute instance
        /// supplies the caption, width, visibility and order of one column. A property is read-only
        /// when it also has PropertyReadOnlyAttribute. A column gets a group summary and a footer
        /// summary only when the property has exactly one SummaryAttribute.
        /// </summary>
        protected virtual void InitFormByType(Type t)
        {
            System.Reflection.PropertyInfo[] ps = t.GetProperties();
            this.gridView1.Columns.Clear();
            foreach (System.Reflection.PropertyInfo p in ps)
            {
                Attribute[] xAttributes = Attribute.GetCustomAttributes(p, typeof(PropertyBindAttribute));
                foreach (Attribute xAttribute in xAttributes)
                {
                    if (xAttribute is PropertyBindAttribute)
                    {
                        DevExpress.XtraGrid.Columns.GridColumn grid = new DevExpress.XtraGrid.Columns.GridColumn();
                        grid.Name = p.Name;
                        grid.FieldName = p.Name;
                        grid.Caption = (xAttribute as PropertyBindAttribute).ColumnName;
                        grid.Width = (xAttribute as PropertyBindAttribute).Width;
                        grid.Visible = (xAttribute as PropertyBindAttribute).Visible;
                        grid.VisibleIndex = (xAttribute as PropertyBindAttribute).Index;
                        grid.OptionsColumn.ReadOnly = Attribute.GetCustomAttributes(p, typeof(PropertyReadOnlyAttribute)).GetLength(0) != 0;
                        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { grid });
                        // Columns that are not read-only get a gold background, which marks the
                        // cells the user may edit.
                        if (!grid.ReadOnly)
                            grid.AppearanceCell.BackColor = System.Drawing.Color.Gold;
                        if (Attribute.GetCustomAttributes(p, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute xAttribute2 = (SummaryAttribute)Attribute.GetCustomAttribute(p, typeof(SummaryAttribute));
                            DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)xAttribute2.SummaryType, p.Name, grid, xAttribute2.FormatString);
                            this.gridView1.GroupSummary.Add(item);
                            gridView1.OptionsView.ShowGroupedColumns = true;
                            gridView1.OptionsView.ShowFooter = true;
                            grid.SummaryItem.DisplayFormat = xAttribute2.FormatString;
                            grid.SummaryItem.FieldName = grid.FieldName;
                            grid.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)xAttribute2.SummaryType;
                        }
                    }
                }
            }

        }

        public override void InitForm()
        {

        }

        /// <summary>
        /// The same OnBizDataChanged notification is raised for all three events: a change of
        /// current item, a change inside the current item, and a change to the list.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_CurrentItemChanged(object sender, EventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        private void bindingSource1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            OnBizDataChanged(sender, e);
        }

        /// <summary>
        /// The bill code editor, whose button numbers the bill, is enabled only while the bill is editable.
        /// </summary>
        public override void SetActionState()
        {
            Edit_Code.Enabled = !ReadOnly;
        }

        /// <summary>
        /// With no BizObject, both sources are set to an empty string so that the old object does
        /// not stay bound. Otherwise subListBindingSource is chained again to bindingSource1 with
        /// DataMember SubList, so the grid shows the current bill's lines.
        /// </summary>
        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                this.bindingSource1.DataSource = "";
                this.subListBindingSource.DataSource = "";
            }
            else
            {
                this.bindingSource1.DataSource = this.BizObject;
                this.subListBindingSource.DataSource = this.bindingSource1;
                this.subListBindingSource.DataMember = "SubList";
            }
        }

        /// <summary>
        /// Button 0 picks a contract. Button 1 opens the selected contract, and it does nothing
        /// while ContractId is empty.
        /// </summary>
        protected virtual void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                FloatForm dlg;
                ContractInfo selectInfo;
                // The supply-mode index chooses the picker. Indexes 0 and 2 use
                // SelectCGContractDlg, and index 3 uses SelectYZContractDlg. Index 1 opens no
                // dialog; its selection handler blanks the contract and unit fields.
                switch (this.cbo_Suply.SelectedIndex)
                {
                    case 0:
                    case 2:
                        dlg = new FloatForm(sender as Control, new SelectCGContractDlg((this.BizObject as IPrj).PrjId));
                        if (dlg.Execute())
                        {
                            selectInfo = (ContractInfo)(dlg.GridView as SelectCGContractDlg).Current;
                            // Switching to a different contract while SubList already has lines
                            // asks the user first. Yes clears the lines. No or Cancel returns
                            // before any contract field changes. The prompt is skipped when there
                            // are no lines, when no contract is set yet, or when the same contract
                            // is picked again.
                            if ((this.BizObject as IStorageBillMatList).SubList.Count > 0 && !string.IsNullOrEmpty((this.BizObject as IContract).ContractId) && (this.BizObject as IContract).ContractId != selectInfo.Id)
                            {
                                if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定?", "警告", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    (this.BizObject as IStorageBillMatList).SubList.Clear();
                                else
                                    return;
                            }
                            (this.BizObject as IContract).ContractId = selectInfo.Id;
                            (this.BizObject as IContract).ContractCode = selectInfo.Code;
                            (this.BizObject as IContract).ContractName = selectInfo.Name;
                            (this.BizObject as IUnit).UnitId = selectInfo.YiFangId;
                            (this.BizObject as IUnit).UnitName = selectInfo.YiFangName;
                        }
                        break;
                    case 3:
                        dlg = new FloatForm(sender as Control, new SelectYZContractDlg((this.BizObject as IPrj).PrjId));
                        if (dlg.Execute())
                        {
                            selectInfo = (ContractInfo)(dlg.GridView as SelectYZContractDlg).Current;
                            (this.BizObject as IContract).ContractId = selectInfo.Id;
                            (this.BizObject as IContract).ContractCode = selectInfo.Code;
                            (this.BizObject as IContract).ContractName = selectInfo.Name;
                            (this.BizObject as IUnit).UnitId = selectInfo.YiFangId;
                            (this.BizObject as IUnit).UnitName = selectInfo.YiFangName;
                        }
                        break;
                }
            }
            else
            {
                if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId))
                    return;
                BaseBizForm.FlowFormUtil.ShowInstanceForm((this.BizObject as IContract).ContractId);
            }
        }

        /// <summary>
        /// Appends one new line per material chosen in MatSelectDlg. Each line gets a fresh Guid as
        /// Id and the material's id, code, name, type and units. Amount, price and total are left
        /// for the user to enter.
        /// </summary>
        private void menu_FromResList_Click(object sender, EventArgs e)
        {
            this.grid_Edit.Focus();
            MatSelectDlg dlg = new MatSelectDlg();
            if (dlg.Execute())
            {
                foreach (MatInfo matInfo in dlg)
                {
                    StorageBillMatItem item = new StorageBillMatItem();
                    item.Id = Guid.NewGuid().ToString();
                    item.MatId = matInfo.Id;
                    item.MatName = matInfo.Name;
                    item.MatCode = matInfo.Code;
                    item.MatType = matInfo.Type;
                    item.MatUnits = matInfo.Units;
                    item.DoMarkAsChild();
                    (this.BizObject as IStorageBillMatList).SubList.Add(item);
                }
            }
        }

        /// <summary>
        /// Lines built from the project's request plan also copy the planned amount into Amount.
        /// The price stays for the user to fill in, which then derives TotalPrice on leave.
        /// </summary>
        private void menu_AddFromRequestPlan_Click(object sender, EventArgs e)
        {
            this.grid_Edit.Focus();
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromRequestPlanDlg((this.BizObject as IPrj).PrjId));
            if (dlg.Execute())
            {
                foreach (RequestPlanMatInfo matInfo in (SelectMatFromRequestPlanDlg)dlg.DataCtrl)
                {
                    StorageBillMatItem item = new StorageBillMatItem();
                    item.Id = Guid.NewGuid().ToString();
                    item.MatId = matInfo.MatId;
                    item.MatName = matInfo.MatName;
                    item.MatCode = matInfo.MatCode;
                    item.MatType = matInfo.MatType;
                    item.MatUnits = matInfo.MatUnits;
                    item.Amount = matInfo.MatAmount;
                    item.DoMarkAsChild();
                    item.DoMarkAsNew();
                    (this.BizObject as IStorageBillMatList).SubList.Add(item);
                }
            }
        }

        /// <summary>
        /// Lines picked from the current contract's materials carry the contract price into Price.
        /// The amount is left to be entered.
        /// </summary>
        private void Menu_AddFromContract_Click(object sender, EventArgs e)
        {
            this.grid_Edit.Focus();
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromCGContractDlg((this.BizObject as IContract).ContractId));
            if (dlg.Execute())
            {
                foreach (MatInfo matInfo in ((SelectMatFromCGContractDlg)dlg.DataCtrl))
                {
                    StorageBillMatItem item = new StorageBillMatItem();
                    item.Id = Guid.NewGuid().ToString();
                    item.MatId = matInfo.Id;
                    item.MatName = matInfo.Name;
                    item.MatCode = matInfo.Code;
                    item.MatType = matInfo.Type;
                    item.MatUnits = matInfo.Units;
                    item.Price = matInfo.Price;
                    item.DoMarkAsChild();
                    item.DoMarkAsNew();

                    (this.BizObject as IStorageBillMatList).SubList.Add(item);
                }
            }
        }

        /// <summary>
        /// A code is generated only while the editor is empty, so a bill that already has a code
        /// keeps it.
        /// </summary>
        private void Edit_Code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.Edit_Code.Text))
                NewBillCode();
        }

        private void Edit_Code_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.Edit_Code.Text))
                NewBillCode();
        }

        /// <summary>
        /// Writes the new code into Edit_Code.Text, which is bound to the Code property of
        /// bindingSource1. Does nothing when BizObject is null.
        /// </summary>
        protected virtual void NewBillCode()
        {
            if (this.BizObject != null)
                this.Edit_Code.Text = BaseMatBillCode<MatInStorageCheckBillCode>.NewBillCode((this.BizObject as IPrj).PrjId);
        }

        /// <summary>
        /// Marks Amount as the last field typed, so that regAmount_Leave recomputes the total.
        /// </summary>
        private void regAmount_Modified(object sender, EventArgs e)
        {
            AmountChanged = true;
            PriceChanged = false;
            TotalpriceChanged = false;
        }

        private void regPrice_Modified(object sender, EventArgs e)
        {
            AmountChanged = false;
            PriceChanged = true;
            TotalpriceChanged = false;
        }

        private void regTotalPrice_Modified(object sender, EventArgs e)
        {
            AmountChanged = false;
            PriceChanged = false;
            TotalpriceChanged = true;
        }

        /// <summary>
        /// Recomputes the total after a price edit. PostEditor first pushes the typed text into the
        /// focused row. For example, Amount 4 and Price 2.5 give TotalPrice 10.
        /// </summary>
        private void regPrice_Leave(object sender, EventArgs e)
        {
            if (!PriceChanged)
                return;
            this.gridView1.PostEditor();
            if (this.gridView1.GetFocusedRow() != null)
            {
                StorageBillMatItem parent = (StorageBillMatItem)this.gridView1.GetFocusedRow();
                parent.TotalPrice = parent.Amount * parent.Price;
            }
            AmountChanged = PriceChanged = TotalpriceChanged = false;
        }

        /// <summary>
        /// Derives the unit price from a typed total. For example, TotalPrice 10 with Amount 4
        /// gives Price 2.5. When Amount is 0 the division is skipped and Price keeps its old value.
        /// </summary>
        private void regTotalPrice_Leave(object sender, EventArgs e)
        {
            if (!TotalpriceChanged)
                return;
            this.gridView1.PostEditor();
            if (this.gridView1.GetFocusedRow() != null)
            {
                StorageBillMatItem parent = (StorageBillMatItem)this.gridView1.GetFocusedRow();
                // E=M*P P=E/M
                if (parent.Amount != 0)
                    parent.Price = parent.TotalPrice / parent.Amount;
            }
            AmountChanged = PriceChanged = TotalpriceChanged = false;
        }

        /// <summary>
        /// An amount edit keeps Price and derives the total. For example, Amount 3 at Price 2.5
        /// gives TotalPrice 7.5.
        /// </summary>
        private void regAmount_Leave(object sender, EventArgs e)
        {
            if (!AmountChanged)
                return;
            this.gridView1.PostEditor();
            if (this.gridView1.GetFocusedRow() != null)
            {
                StorageBillMatItem parent = (StorageBillMatItem)this.gridView1.GetFocusedRow();
                parent.TotalPrice = parent.Amount * parent.Price;
            }
            AmountChanged = PriceChanged = TotalpriceChanged = false;
        }

        /// <summary>
        /// Writes the picked storage's id, code and name onto BizObject. Cancelling the dialog
        /// leaves them unchanged.
        /// </summary>
        private void Edit_StorageName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm dlg = new FloatForm(sender as Control, new SelectStorageDlg((this.BizObject as IPrj).PrjId));
            if (dlg.Execute())
            {
                MatStorgeItem selectInfo = (MatStorgeItem)((SelectStorageDlg)dlg.GridView).Current;
                (this.BizObject as IStorage).StorageId = selectInfo.Id;
                (this.BizObject as IStorage).StorageCode = selectInfo.Code;
                (this.BizObject as IStorage).StorageName = selectInfo.Name;
            }
        }

        /// <summary>
        /// Modes 1 and 3 blank the contract and supply-unit fields on BizObject. Modes 0 and 2 keep
        /// whatever contract is already set.
        /// </summary>
        private void cbo_Suply_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_Suply.SelectedIndex == 1 || cbo_Suply.SelectedIndex == 3)
            {
                (this.BizObject as IContract).ContractId ="";
                (this.BizObject as IContract).ContractCode = "";
                (this.BizObject as IContract).ContractName = "";
                (this.BizObject as IUnit).UnitId = "";
                (this.BizObject as IUnit).UnitCode = "";
                (this.BizObject as IUnit).UnitName = "";
            }

        }

        /// <summary>
        /// Copies the chosen activity's id, code and name onto BizObject, if it is an IActivity.
        /// </summary>
        private void Edit_ActivityName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FloatForm dlg = new FloatForm(sender as Control, new SelectActivityInfoDlg((this.BizObject as IPrj).PrjId));
            if (dlg.Execute())
            {
                ActivityItemInfo selectInfo = ((TreeSelectDlg<ActivityQueryListBiz,ActivityItemInfo>)dlg.GridView as SelectActivityInfoDlg).Current;
                (this.BizObject as IActivity).ActivityId = selectInfo.Id;
                (this.BizObject as IActivity).ActivityCode = selectInfo.Code;
                (this.BizObject as IActivity).ActivityName = selectInfo.Name;
            }
        }

        /// <summary>
        /// Fills the quality combo with the names of the focused row's material qualities. Tag
        /// holds the MatId the list was last loaded for, and the method returns early when it
        /// already holds the focused row's MatId.
        /// </summary>
        private void regComb_MatQuality_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string matId = (string)this.gridView1.GetFocusedRowCellValue("MatId");
            if (regComb_MatQuality.Tag == matId)
                return;
            MatQualityQueryList list = MatQualityQueryList.GetByMatId(matId);
            regComb_MatQuality.Items.Clear();
            foreach (MatQualityItem item in list)
            {
                regComb_MatQuality.Items.Add(item.Name);
            }
            regComb_MatQuality.Tag = matId;
        }
        private void regComb_MatQuality_Popup(object sender, EventArgs e)
        {

        }

        private void regComb_MatQuality_KeyDown(object sender, KeyEventArgs e)
        {

        }
        
        /// <summary>
        /// The quality picker is kept across clicks. It is built again when it is null or when its
        /// Tag differs from the focused row's MatId.
        /// </summary>
        FloatForm dlg = null;
        private void regEdit_MatQuality_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string matId = (string)this.gridView1.GetFocusedRowCellValue("MatId");
            if (dlg == null || dlg.Tag != matId)
                dlg = new FloatForm(sender as Control, new SelectMatQualityDlg(matId));
            if (dlg.Execute())
            {
                // The chosen entry's Name is written into MatQuality of the focused row.
                Core.Interface.ICode code = (Core.Interface.ICode)((SelectMatQualityDlg)dlg.GridView).Current;

                StorageBillMatItem item = (StorageBillMatItem)this.gridView1.GetFocusedRow();
                item.MatQuality = code.Name;
            }
        }
    }
}
