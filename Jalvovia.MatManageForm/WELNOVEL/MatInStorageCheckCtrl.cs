/*
 * Edits a bill made of header fields and a list of material rows, held in BizObject. Header
 * editors bind to bindingSource1, and the item grid binds to subListBindingSource, which is
 * chained to bindingSource1 with DataMember SubList so the rows follow the current bill. Rows
 * reach the SubList through the grid's context menu, taken from a material catalogue, a project's
 * weekly plan or a purchase contract. The contract, storage and activity buttons open FloatForm
 * dialogs built from the bill's project id, and on confirmation they copy id, code and name into
 * BizObject through its interfaces. Within a row, Modified handlers record whether amount, price
 * or total was typed last, and the matching Leave handler derives the other value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Csla;
using DevExpress.XtraEditors;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.Dlg.Contract;
using Jalvovia.BaseBizForm;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jalvovia.MatManageBiz;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.Core.Interface;
using Jalvovia.MatManageForm.Dlg;
using DevExpress.XtraEditors.Repository;
using Jalvovia.BizInterface;
using Jalvovia.BizSelect;

namespace Jalvovia.MatManageForm.WELNOVEL
{
	/// <summary>
	/// Every handler reaches the bill by casting BizObject with as to IPrj, IContract, IUnit,
	/// IStorage, IActivity or IStorageBillMatList and uses the result at once. The bound object is
	/// therefore expected to implement each interface that the handlers in use need, and a missing
	/// one surfaces as a NullReferenceException in that handler.
	/// </summary>
	public class MatInStorageCheckCtrl : BaseModifyCtrl
	{
		/// <summary>
		/// Owns the two binding sources and the context menu created on it, and Dispose releases it
		/// together with them.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The row view over subListBindingSource. The recalculation handlers post its open editor
		/// and read its focused row, and ApplyEdit commits through it.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		public DevExpress.XtraEditors.PanelControl panel_Top;
		public DevExpress.XtraEditors.LabelControl labelControl5;
		public DevExpress.XtraEditors.ButtonEdit Edit_SupplyUnitName;
		public DevExpress.XtraEditors.LabelControl labelControl4;
		public DevExpress.XtraEditors.ButtonEdit Edit_ContractCode;
		public DevExpress.XtraEditors.LabelControl label_BizDate;
		public DevExpress.XtraEditors.DateEdit Date_BizDate;
		public DevExpress.XtraEditors.ButtonEdit Edit_StorageName;
		public DevExpress.XtraEditors.LabelControl labelControl2;
		public DevExpress.XtraEditors.LabelControl labelControl1;
		public DevExpress.XtraEditors.ButtonEdit Edit_Code;
		public DevExpress.XtraEditors.PanelControl panel_Bottom;
		public DevExpress.XtraEditors.GroupControl groupControl1;
		public DevExpress.XtraEditors.LabelControl labelControl9;
		public DevExpress.XtraEditors.TextEdit Edit_Person;
		public DevExpress.XtraEditors.LabelControl labelControl8;
		public DevExpress.XtraEditors.TextEdit Edit_CheckMan;
		public DevExpress.XtraEditors.LabelControl labelControl6;
		/// <summary>
		/// Its data source is subListBindingSource and its context menu is PopupMenu_MatSelect,
		/// which supplies the add and delete commands for rows.
		/// </summary>
		public DevExpress.XtraGrid.GridControl grid_Edit;
		private System.Windows.Forms.ContextMenuStrip PopupMenu_MatSelect;
		private System.Windows.Forms.ToolStripMenuItem Menu_AddFromContract;
		private System.Windows.Forms.ToolStripMenuItem Menu_Del;
		/// <summary>
		/// Every header editor binds here. The designer sets its DataSource to the bill type so the
		/// bindings can resolve property names before Rebind supplies an instance. Its
		/// CurrentChanged, CurrentItemChanged and ListChanged events all forward to
		/// OnBizDataChanged.
		/// </summary>
		public System.Windows.Forms.BindingSource bindingSource1;
		/// <summary>
		/// Chained to bindingSource1 in the designer and again in Rebind, which also sets
		/// DataMember SubList; the grid reads the item rows from it.
		/// </summary>
		public System.Windows.Forms.BindingSource subListBindingSource;
		public DevExpress.XtraEditors.LabelControl labelControl3;
		public DevExpress.XtraEditors.ButtonEdit Edit_CarNo;
		public DevExpress.XtraEditors.ButtonEdit Edit_ActivityName;
		public DevExpress.XtraEditors.LabelControl labelControl11;
		public DevExpress.XtraEditors.LabelControl labelControl10;
		private System.Windows.Forms.ToolStripMenuItem menu_FromResList;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		/// <summary>
		/// Bound to MatQuality and edited with regEdit_MatQuality, whose ellipsis button opens the
		/// quality picker; the button shows only while the cell is being edited.
		/// </summary>
		protected DevExpress.XtraGrid.Columns.GridColumn colMatQuality;
		protected DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit regEdit_MatQuality;
		/// <summary>
		/// Bound to Amount with regAmount as its editor, so typing here drives the total
		/// recalculation; its footer shows the Sum of Amount.
		/// </summary>
		protected DevExpress.XtraGrid.Columns.GridColumn colMatAmount;
		protected DevExpress.XtraGrid.Columns.GridColumn colMatCode;
		protected DevExpress.XtraGrid.Columns.GridColumn colMatName;
		protected DevExpress.XtraGrid.Columns.GridColumn colMatPrice;
		protected DevExpress.XtraGrid.Columns.GridColumn colMatType;
		protected DevExpress.XtraGrid.Columns.GridColumn colMemo;
		protected DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
		public DevExpress.XtraEditors.LabelControl labelControl15;
		public DevExpress.XtraEditors.TextEdit Edit_ReportMan;
		public DevExpress.XtraEditors.TextEdit Edit_Memo;
		public DevExpress.XtraEditors.LabelControl labelControl14;
		/// <summary>
		/// SelectedIndex binds to SupplyMode with OnValidation, so the property updates when the
		/// editor validates, after SelectedIndexChanged has already run. Indexes 0 to 3 follow the
		/// four items added in the designer.
		/// </summary>
		protected DevExpress.XtraEditors.ComboBoxEdit cbo_Suply;
		/// <summary>
		/// Bound to Amount1, the planned quantity. It has no repository editor, so editing it does
		/// not start the amount, price and total recalculation.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colMatAmount1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regPrice;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regTotalPrice;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit regAmount;
		private System.Windows.Forms.ToolStripMenuItem menu_AddFromRequestPlan;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox regComb_MatQuality;
		/// <summary>
		/// Checked binds to the bill's IsBalance flag.
		/// </summary>
		private System.Windows.Forms.CheckBox ckb_IsBalance;
		/// <summary>
		/// Text binds to CheckResult, which is chosen from two fixed items with typing disabled.
		/// </summary>
		protected DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		public DevExpress.XtraEditors.LabelControl labelControl7;
		public DevExpress.XtraEditors.DateEdit date_ReportDate;
		public DevExpress.XtraEditors.LabelControl labelControl12;
		/// <summary>
		/// textEdit1 binds StorageManager, textEdit2 binds CheckMan and textEdit3 binds SendMan,
		/// while Edit_CheckMan binds QualityMan.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit textEdit1;
		public DevExpress.XtraEditors.TextEdit textEdit2;
		public DevExpress.XtraEditors.LabelControl labelControl16;
		public DevExpress.XtraEditors.TextEdit textEdit3;
		public DevExpress.XtraEditors.LabelControl labelControl13;

		/// <summary>
		/// Starts true to match the designer, which leaves menu_FromResList visible; the field
		/// changes only through the setter.
		/// </summary>
		private bool _CanSelectMatFromResList = true;
		/// <summary>
		/// Setting this also shows or hides the matching context-menu entry. The constructors
		/// switch the weekly-plan entry on, while the contract entry starts hidden in the designer.
		/// </summary>
		public bool CanSelectMatFromResList
		{
			get { return _CanSelectMatFromResList; }
			set
			{
				_CanSelectMatFromResList = value;
				this.menu_FromResList.Visible = value;
			}
		}

		private bool _CanSelectMatFromCGContract = true;
		/// <summary>
		/// The backing field starts true while the designer hides Menu_AddFromContract. The getter
		/// therefore reports true, but the contract entry stays hidden until this setter is
		/// assigned true.
		/// </summary>
		public bool CanSelectMatFromCGContract
		{
			get { return _CanSelectMatFromCGContract; }
			set
			{
				_CanSelectMatFromCGContract = value;
				this.Menu_AddFromContract.Visible = value;
			}
		}

		private bool _CanSelectMatFromRequestPlan = true;
		/// <summary>
		/// Both constructors assign true here, which runs the setter and makes
		/// menu_AddFromRequestPlan visible.
		/// </summary>
		public bool CanSelectMatFromRequestPlan
		{
			get { return _CanSelectMatFromRequestPlan; }
			set
			{
				_CanSelectMatFromRequestPlan = value;
				this.menu_AddFromRequestPlan.Visible = value;
			}
		}


        /// <summary>
        /// Set by the Modified handlers and cleared by the Leave handlers; they keep the amount,
        /// price and total cells from recalculating one another in a loop.
        /// </summary>
        protected bool AmountChanged = false;
		protected bool PriceChanged = false;
		protected bool TotalpriceChanged = false;

        /// <summary>
        /// Leaves BizObject unset and does not call InitForm, so nothing is bound until BizObject
        /// is set and Rebind runs.
        /// </summary>
        public MatInStorageCheckCtrl()
        {
            InitializeComponent();
            this.CanSelectMatFromRequestPlan = true;
          
        }

        /// <summary>
        /// BizObject is assigned before InitForm, so an override of InitForm can read the bill;
        /// InitForm in this class does nothing.
        /// </summary>
        public MatInStorageCheckCtrl(object obj)
        {
            InitializeComponent();
            this.BizObject = obj;
            this.InitForm();
            this.CanSelectMatFromRequestPlan = true;
          
        }

		/// <summary>
		/// Only the code editor follows ReadOnly here; the other fields keep their own state.
		/// </summary>
		public override void SetActionState()
        {
            this.Edit_Code.Enabled = !ReadOnly;
        }


        /// <summary>
        /// Ending the grid edit and committing the current row must come before EndEdit on the
        /// binding sources; otherwise the value still being typed in a cell is not written to the
        /// item.
        /// </summary>
        public override void ApplyEdit()
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            bindingSource1.EndEdit();
            subListBindingSource.EndEdit();
        }

        private void buttonEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }

       
        /// <summary>
        /// Focusing the grid first lets an open cell editor close before the selected rows are
        /// removed, and removal happens only after the user confirms.
        /// </summary>
        private void Menu_Del_Click(object sender, EventArgs e)
        {
            grid_Edit.Focus();
            // DeleteSelectedRows removes every selected row, and MultiSelect is on in the
            // designer, so several rows can go at once.
            if (MessageBox.Show("确定要删除选择的数据?", "提示", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                gridView1.DeleteSelectedRows();
        }

        /// <summary>
        /// Builds grid columns from properties carrying PropertyBindAttribute and drops the
        /// designer columns. A property with PropertyReadOnlyAttribute becomes read-only, and every
        /// editable column is shaded gold. A summary is added only when exactly one
        /// SummaryAttribute is present.
        /// </summary>
        protected virtual void InitFormByType(Type t)
        {
            System.Reflection.PropertyInfo[] properties = t.GetProperties();

            // Clearing removes the designer columns together with their ColumnEdit editors. The
            // rebuilt columns have no regAmount, regPrice, regTotalPrice or regEdit_MatQuality, so
            // the recalculation and quality handlers do not fire for them.
            this.gridView1.Columns.Clear();
            foreach (System.Reflection.PropertyInfo pInfo in properties)
            {
                // Because the lookup is filtered by type, each PropertyBindAttribute on a property
                // yields one column, and a property without one gets no column.
                Attribute[] atts = Attribute.GetCustomAttributes(pInfo, typeof(PropertyBindAttribute));
                foreach (Attribute att in atts)
                {
                    if (att is PropertyBindAttribute)
                    {
                        GridColumn gr = new GridColumn();
                        gr.Name = pInfo.Name;
                        gr.FieldName = pInfo.Name;
                        gr.Caption = ((PropertyBindAttribute)att).ColumnName;
                        gr.Width = ((PropertyBindAttribute)att).Width;
                        gr.Visible = ((PropertyBindAttribute)att).Visible;
                        gr.VisibleIndex = ((PropertyBindAttribute)att).Index;
                        // A property counts as read-only when it carries at least one
                        // PropertyReadOnlyAttribute.
                        gr.OptionsColumn.ReadOnly = Attribute.GetCustomAttributes(pInfo, typeof(PropertyReadOnlyAttribute)).GetLength(0) != 0;
                        (gridView1).Columns.Add(gr);
                        if (!gr.ReadOnly)
                            gr.AppearanceCell.BackColor = System.Drawing.Color.Gold;
                        // Requiring exactly one keeps the singular GetCustomAttribute on the next
                        // line from throwing AmbiguousMatchException. With two or more, the column
                        // simply gets no summary.
                        if (Attribute.GetCustomAttributes(pInfo,typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute summaryAttribute = ((SummaryAttribute)Attribute.GetCustomAttribute(pInfo, typeof(SummaryAttribute)));
                            // The attribute's SummaryType is cast straight to SummaryItemType, so
                            // its numeric values must line up with that enum. The same type and
                            // format feed both the group summary and the column footer.
                            DevExpress.XtraGrid.GridGroupSummaryItem gridGroupSummaryItem = new DevExpress.XtraGrid.GridGroupSummaryItem(
                                (DevExpress.Data.SummaryItemType)summaryAttribute.SummaryType,pInfo.Name, gr, summaryAttribute.FormatString);
                            this.gridView1.GroupSummary.Add(gridGroupSummaryItem);
                            // The footer and grouped columns are switched on as soon as any
                            // summary column exists.
                            this.gridView1.OptionsView.ShowGroupedColumns = true;
                            this.gridView1.OptionsView.ShowFooter = true;
                            gr.SummaryItem.DisplayFormat = summaryAttribute.FormatString;
                            gr.SummaryItem.FieldName = gr.FieldName;
                            gr.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)summaryAttribute.SummaryType;

                        }

                     
                    }
                }

            }

        }


        public override void InitForm()
        {

        }

        /// <summary>
        /// All three binding events report to OnBizDataChanged, so a single edit on the current
        /// bill can raise it more than once, for example through both CurrentItemChanged and
        /// ListChanged.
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

        /// <summary>
        /// With no business object both sources are pointed at an empty string, so the bound
        /// editors show nothing instead of keeping the last bill. Otherwise the grid follows the
        /// SubList of whatever bill bindingSource1 currently holds.
        /// </summary>
        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                bindingSource1.DataSource = "";
                subListBindingSource.DataSource = "";
            }
            else
            {
                bindingSource1.DataSource = this.BizObject;


                // The sub-list source is chained to bindingSource1 rather than to the object, so
                // it moves with the parent's current item.
                subListBindingSource.DataSource = bindingSource1;
                // The bill type must expose a SubList property. The grid's field names, such as
                // MatCode, Amount and Price, are resolved against the items of that list.
                subListBindingSource.DataMember = "SubList";
            }
        }


        /// <summary>
        /// Button 0 picks a purchase contract, and any other button opens the contract already
        /// chosen. Only supply modes 0 and 2 take a contract here; other modes leave the header
        /// untouched.
        /// </summary>
        protected virtual void Edit_ContractCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                // The indexes follow cbo_Suply's four items. Index 1, index 3 and no selection
                // (-1) all leave the bill unchanged.
                switch (cbo_Suply.SelectedIndex)
                {
                    case 0://集采
                    case 2://项目自购

                        // The contract list is built from the bill's project id.
                        FloatForm ff = new FloatForm(sender as Control, new SelectCGContractDlg((BizObject as IPrj).PrjId));
                        if (ff.Execute())
                        {
							Jalvovia.BizSelect.Contract.ContractInfo current = (Jalvovia.BizSelect.Contract.ContractInfo)(ff.GridView as SelectCGContractDlg).Current;
                            // Picking a different contract while materials are listed asks the
                            // user first, because rows copied from the old contract would no
                            // longer match it. Cancel or No keeps both the contract and the list.
                            if ((this.BizObject as IStorageBillMatList).SubList.Count > 0 && !string.IsNullOrEmpty((this.BizObject as IContract).ContractId)
                                && (this.BizObject as IContract).ContractId != current.Id)
                            {
                                // Button2 makes No the default, so pressing Enter does not clear
                                // the list. Cancel and No both return before the contract is
                                // changed.
                                if (MessageBox.Show("重新选择将导致清空已有材料列表，请确定?", "警告", MessageBoxButtons.YesNoCancel
                                        , MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    (this.BizObject as IStorageBillMatList).SubList.Clear();
                                else
                                    return;
                            }
                            (this.BizObject as IContract).ContractId = current.Id;
                            (this.BizObject as IContract).ContractCode = current.Code;
                            (this.BizObject as IContract).ContractName = current.Name;

                            (this.BizObject as IUnit).UnitId = current.YiFangId;
                            (this.BizObject as IUnit).UnitName = current.YiFangName;
                        }
                        break;
                    case 3:
                        break;
                }

            }
            else
            {
                // The second button opens the stored contract by its id and does nothing while no
                // contract is set.
                if (string.IsNullOrEmpty((this.BizObject as IContract).ContractId)) return;
                FlowFormUtil.ShowInstanceForm((this.BizObject as IContract).ContractId);
            }
        }

        /// <summary>
        /// Catalogue rows arrive with no amount or price. Each new item gets a fresh Guid id and is
        /// marked as a child so it is saved with the bill.
        /// </summary>
        private void menu_FromResList_Click(object sender, EventArgs e)
        {
            // Focusing the grid closes any open cell editor before rows are added, as in
            // Menu_Del_Click.
            grid_Edit.Focus();
            MatSelectDlg dlg = new MatSelectDlg();
            if (dlg.Execute())
            {
                // Enumerating the dialog yields the chosen MatInfo entries; an empty selection
                // adds nothing.
                foreach (BizSelect.BaseInfo.MatInfo matInfo in dlg)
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
        /// Rows from the weekly plan keep the plan line id in BillMatId and copy the planned amount
        /// into both Amount and Amount1, so the received quantity starts equal to the planned one
        /// and can then be edited.
        /// </summary>
        private void menu_AddFromRequestPlan_Click(object sender, EventArgs e)
        {
            grid_Edit.Focus();

            // The dialog offers weekly plan lines of the bill's project. After Execute, DataCtrl
            // is enumerated for the chosen MatWeekPlanDetailItem rows.
            SelectDlgForm dlg = new SelectDlgForm(new SelectMatFromWeekPlanDlg((this.BizObject as IPrj).PrjId));
            if (dlg.Execute())
            {
                foreach (Jalvovia.MatManageBiz.WELNOVEL.MatWeekPlanDetailItem detailItem in ((Jalvovia.MatManageForm.Dlg.SelectMatFromWeekPlanDlg)dlg.DataCtrl))
                {
                    StorageBillMatItem item = new StorageBillMatItem();
                    item.Id = Guid.NewGuid().ToString();
                    item.BillMatId = detailItem.MatRequestId;
                    item.MatId = detailItem.MatId;
                    item.MatName = detailItem.MatName;
                    item.MatCode = detailItem.MatCode;
                    item.MatType = detailItem.MatType;
                    item.MatUnits = detailItem.MatUnits;
                    item.Amount = detailItem.Amount ;
                    item.Amount1 = detailItem.Amount  ;
                    item.DoMarkAsChild();
                    item.DoMarkAsNew();
                    (this.BizObject as IStorageBillMatList).SubList.Add(item);
                }
            }
        }


        /// <summary>
        /// Rows from the contract bring the contract price, so typing a received amount gives the
        /// total at once. The dialog is filtered by the current ContractId, which may be empty.
        /// </summary>
        private void Menu_AddFromContract_Click(object sender, EventArgs e)
        {
            grid_Edit.Focus();
            SelectDlgForm dlg = new SelectDlgForm(new Dlg.SelectMatFromCGContractDlg((this.BizObject as IContract).ContractId));
            if (dlg.Execute())
            {
                // Each chosen contract material becomes one row, so the same material chosen twice
                // gives two rows with different Guid ids.
                foreach (Jalvovia.BizSelect.BaseInfo.MatInfo matInfo in ((Jalvovia.MatManageForm.Dlg.SelectMatFromCGContractDlg)dlg.DataCtrl))
                {
                    StorageBillMatItem item = new StorageBillMatItem();
                    item.Id = Guid.NewGuid().ToString();
                    item.MatId = matInfo.Id;
                    item.MatName = matInfo.Name;
                    item.MatCode = matInfo.Code;
                    item.MatType = matInfo.Type;
                    item.MatUnits = matInfo.Units;
                    // Amount is not set here, so the total is derived only when an amount is typed
                    // and regAmount_Leave multiplies it by this price.
                    item.Price = matInfo.Price;
                    item.DoMarkAsChild();
                    item.DoMarkAsNew();
                    (this.BizObject as IStorageBillMatList).SubList.Add(item);
                }
            }
        }

        #region 自动编号

        /// <summary>
        /// A new code is generated only while the field is empty, so an existing bill code is never
        /// overwritten.
        /// </summary>
        private void Edit_Code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.Edit_Code.Text))
                NewBillCode();
        }

        /// <summary>
        /// Codes are drawn per project, and nothing happens when no bill is bound.
        /// </summary>
        protected virtual void NewBillCode()
        {
            if (this.BizObject != null)
                this.Edit_Code.Text = MatInStorageCheckBillCode.NewBillCode((this.BizObject as IPrj).PrjId);
        }

        #endregion

        #region 自动计算
        /// <summary>
        /// Only one of the three flags is true at a time, and it names the last field the user
        /// edited. The matching Leave handler reads it to decide which value to derive, then clears
        /// all three.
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
        /// Recomputes the total only when the price editor itself raised Modified since the last
        /// recalculation, so tabbing through the price cell without typing leaves a hand-entered
        /// total as it is. PostEditor runs first so the row holds the new price before the product
        /// is taken, e.g. amount 2.5 and price 40 give total 100.
        /// </summary>
        private void regPrice_Leave(object sender, EventArgs e)
        {
            if (!PriceChanged) return;
            gridView1.PostEditor();
            // When no row is focused, as on an empty grid, the calculation is skipped, but the
            // flags are still cleared below.
            if (null != gridView1.GetFocusedRow())
            {
                StorageBillMatItem storageMat = (StorageBillMatItem)gridView1.GetFocusedRow();
                storageMat.TotalPrice = storageMat.Amount * storageMat.Price;
            }
            // Clearing all three means that leaving the cell again without typing does nothing.
            AmountChanged = false;
            PriceChanged = false;
            TotalpriceChanged = false;
        }


        /// <summary>
        /// Works back from a typed total to the unit price, e.g. total 100 over amount 2.5 gives
        /// price 40. With amount zero the price is left unchanged rather than dividing by zero.
        /// </summary>
        private void regTotalPrice_Leave(object sender, EventArgs e)
        {
            if (!TotalpriceChanged) return;
            gridView1.PostEditor();
            if (null != gridView1.GetFocusedRow())
            {
                StorageBillMatItem storageMat = (StorageBillMatItem)gridView1.GetFocusedRow();
                if (storageMat.Amount != 0)
                    storageMat.Price = storageMat.TotalPrice / storageMat.Amount;
            }
            AmountChanged = false;
            PriceChanged = false;
            TotalpriceChanged = false;
        }

        /// <summary>
        /// A changed amount always moves the total and never the price: the price is treated as
        /// fixed and the total follows amount times price.
        /// </summary>
        private void regAmount_Leave(object sender, EventArgs e)
        {
            if (!AmountChanged) return;
            gridView1.PostEditor();
            if (null != gridView1.GetFocusedRow())
            {
                StorageBillMatItem storageMat = (StorageBillMatItem)gridView1.GetFocusedRow();

                // With price 0, an amount of 5 gives a total of 0. Rows added from the catalogue
                // are created without setting Price.
                storageMat.TotalPrice = storageMat.Amount * storageMat.Price;
            }
            AmountChanged = false;
            PriceChanged = false;
            TotalpriceChanged = false;
        }

        #endregion

		/// <summary>
		/// Edit_StorageName is read-only, so this picker is how the form changes the storage. It
		/// lists the project's storages and, on confirmation, copies id, code and name into the
		/// bill through IStorage; cancelling leaves the bill as it was.
		/// </summary>
		private void Edit_StorageName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			FloatForm ff = new FloatForm(sender as Control, new SelectStorageDlg((BizObject as IPrj).PrjId));
			if (ff.Execute())
			{
				MatStorgeItem current = (MatStorgeItem)(ff.GridView as SelectStorageDlg).Current;

				(this.BizObject as IStorage).StorageId = current.Id;
				(this.BizObject as IStorage).StorageCode = current.Code;
				(this.BizObject as IStorage).StorageName = current.Name;
			}

		}

		/// <summary>
		/// Modes 1 and 3 carry no purchase contract, so the contract and the supplier taken from it
		/// are blanked to avoid saving a stale link.
		/// </summary>
		private void cbo_Suply_SelectedIndexChanged(object sender, EventArgs e)
		{
			// 清除合同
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
		/// Follows the storage picker's pattern: the project's activities are listed, and the
		/// chosen one's id, code and name go into the bill through IActivity.
		/// </summary>
		private void Edit_ActivityName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			FloatForm ff = new FloatForm(sender as Control, new SelectActivityInfoDlg((BizObject as IPrj).PrjId));
			if (ff.Execute())
			{
				ActivityItemInfo current = (ff.GridView as SelectActivityInfoDlg).Current;
				(this.BizObject as IActivity).ActivityId = current.Id;
				(this.BizObject as IActivity).ActivityCode = current.Code;
				(this.BizObject as IActivity).ActivityName = current.Name;
			}
		}

		/// <summary>
		/// The quality choices are looked up by the focused row's MatId. The chosen name is written
		/// to the editor text, and the grid then posts it to the cell.
		/// </summary>
		private void regComb_MatQuality_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// This handler is attached to regEdit_MatQuality.ButtonClick, which colMatQuality
			// uses, and to both ButtonClick and ButtonPressed of regComb_MatQuality.
			string matId = (string)gridView1.GetFocusedRowCellValue("MatId");
			FloatForm ff = new FloatForm(sender as Control, new SelectMatMonthRequestQualityDlg(matId));
			// The popup is made 50 pixels wider than the cell editor that raised the click.
			ff.Width = (sender as ButtonEdit).Width + 50;
			if (ff.Execute())
			{
				ICode current = (ICode)(ff.GridView as SelectMatMonthRequestQualityDlg).Current;
				(sender as ButtonEdit).Text = current.Name;
			}
		}

		private void regComb_MatQuality_Popup(object sender, EventArgs e)
		{

		}

		private void regComb_MatQuality_KeyDown(object sender, KeyEventArgs e)
		{

		}

        /// <summary>
        /// Releases the components container, which holds the binding sources and the context menu,
        /// before the base class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out and wires the designer controls. colMatUnits is a local here, so it is
        /// reachable only through gridView1.Columns. regAmount, regPrice and regTotalPrice each
        /// attach a Modified and a Leave handler, and those handlers link the grid cells to the
        /// recalculation code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Columns.GridColumn colMatUnits;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatInStorageCheckCtrl));
            this.panel_Top = new DevExpress.XtraEditors.PanelControl();
            this.ckb_IsBalance = new System.Windows.Forms.CheckBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Edit_ActivityName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_Suply = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CarNo = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_SupplyUnitName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ContractCode = new DevExpress.XtraEditors.ButtonEdit();
            this.label_BizDate = new DevExpress.XtraEditors.LabelControl();
            this.Date_BizDate = new DevExpress.XtraEditors.DateEdit();
            this.Edit_StorageName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Code = new DevExpress.XtraEditors.ButtonEdit();
            this.panel_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.date_ReportDate = new DevExpress.XtraEditors.DateEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_ReportMan = new DevExpress.XtraEditors.TextEdit();
            this.Edit_Memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_Person = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Edit_CheckMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grid_Edit = new DevExpress.XtraGrid.GridControl();
            this.PopupMenu_MatSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_AddFromContract = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_FromResList = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_AddFromRequestPlan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.subListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMatCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatQuality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.regEdit_MatQuality = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colMatAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.regAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMatPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.regPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.regTotalPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.regComb_MatQuality = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colMatUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ActivityName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Suply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CarNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SupplyUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Person.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).BeginInit();
            this.PopupMenu_MatSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regEdit_MatQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regTotalPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regComb_MatQuality)).BeginInit();
            this.SuspendLayout();
            // 
            // colMatUnits
            // 
            colMatUnits.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            colMatUnits.AppearanceCell.Options.UseForeColor = true;
            colMatUnits.AppearanceHeader.Options.UseTextOptions = true;
            colMatUnits.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colMatUnits.Caption = "单位";
            colMatUnits.FieldName = "MatUnits";
            colMatUnits.Name = "colMatUnits";
            colMatUnits.OptionsColumn.AllowEdit = false;
            colMatUnits.Visible = true;
            colMatUnits.VisibleIndex = 2;
            colMatUnits.Width = 70;
            // 
            // panel_Top
            // 
            this.panel_Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Top.Controls.Add(this.ckb_IsBalance);
            this.panel_Top.Controls.Add(this.Edit_ActivityName);
            this.panel_Top.Controls.Add(this.labelControl11);
            this.panel_Top.Controls.Add(this.labelControl10);
            this.panel_Top.Controls.Add(this.cbo_Suply);
            this.panel_Top.Controls.Add(this.labelControl3);
            this.panel_Top.Controls.Add(this.Edit_CarNo);
            this.panel_Top.Controls.Add(this.labelControl5);
            this.panel_Top.Controls.Add(this.Edit_SupplyUnitName);
            this.panel_Top.Controls.Add(this.labelControl4);
            this.panel_Top.Controls.Add(this.Edit_ContractCode);
            this.panel_Top.Controls.Add(this.label_BizDate);
            this.panel_Top.Controls.Add(this.Date_BizDate);
            this.panel_Top.Controls.Add(this.Edit_StorageName);
            this.panel_Top.Controls.Add(this.labelControl2);
            this.panel_Top.Controls.Add(this.labelControl1);
            this.panel_Top.Controls.Add(this.Edit_Code);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(883, 113);
            this.panel_Top.TabIndex = 14;
            // 
            // ckb_IsBalance
            // 
            this.ckb_IsBalance.AutoSize = true;
            this.ckb_IsBalance.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsBalance", true));
            this.ckb_IsBalance.Location = new System.Drawing.Point(654, 76);
            this.ckb_IsBalance.Name = "ckb_IsBalance";
            this.ckb_IsBalance.Size = new System.Drawing.Size(98, 18);
            this.ckb_IsBalance.TabIndex = 29;
            this.ckb_IsBalance.Text = "钢筋重量偏差";
            this.ckb_IsBalance.UseVisualStyleBackColor = true;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Jalvovia.MatManageBiz.MatInStorageCheckBillInstanceBiz);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.CurrentItemChanged += new System.EventHandler(this.bindingSource1_CurrentItemChanged);
            this.bindingSource1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSource1_ListChanged);
            // 
            // Edit_ActivityName
            // 
            this.Edit_ActivityName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ActivityName", true));
            this.Edit_ActivityName.Location = new System.Drawing.Point(374, 73);
            this.Edit_ActivityName.Name = "Edit_ActivityName";
            this.Edit_ActivityName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.Edit_ActivityName.Size = new System.Drawing.Size(172, 21);
            this.Edit_ActivityName.TabIndex = 8;
            this.Edit_ActivityName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ActivityName_ButtonClick);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(290, 74);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(72, 14);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Text = "拟用单位工程";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(44, 76);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 27;
            this.labelControl10.Text = "送货单号";
            // 
            // cbo_Suply
            // 
            this.cbo_Suply.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.bindingSource1, "SupplyMode", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "N0"));
            this.cbo_Suply.EditValue = "项目采购";
            this.cbo_Suply.Location = new System.Drawing.Point(104, 44);
            this.cbo_Suply.Name = "cbo_Suply";
            this.cbo_Suply.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbo_Suply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Suply.Properties.Items.AddRange(new object[] {
            "集中采购",
            "材料工程公司",
            "项目采购",
            "甲方供应"});
            this.cbo_Suply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_Suply.Size = new System.Drawing.Size(172, 21);
            this.cbo_Suply.TabIndex = 4;
            this.cbo_Suply.SelectedIndexChanged += new System.EventHandler(this.cbo_Suply_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(43, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 14);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "供应方式*";
            // 
            // Edit_CarNo
            // 
            this.Edit_CarNo.AllowDrop = true;
            this.Edit_CarNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SendNO", true));
            this.Edit_CarNo.Location = new System.Drawing.Point(104, 73);
            this.Edit_CarNo.Name = "Edit_CarNo";
            this.Edit_CarNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.Edit_CarNo.Size = new System.Drawing.Size(172, 21);
            this.Edit_CarNo.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(593, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "供货单位";
            // 
            // Edit_SupplyUnitName
            // 
            this.Edit_SupplyUnitName.AllowDrop = true;
            this.Edit_SupplyUnitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "UnitName", true));
            this.Edit_SupplyUnitName.Location = new System.Drawing.Point(654, 42);
            this.Edit_SupplyUnitName.Name = "Edit_SupplyUnitName";
            this.Edit_SupplyUnitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.Edit_SupplyUnitName.Size = new System.Drawing.Size(172, 21);
            this.Edit_SupplyUnitName.TabIndex = 6;
            this.Edit_SupplyUnitName.EditValueChanged += new System.EventHandler(this.buttonEdit4_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(314, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "合同编码";
            // 
            // Edit_ContractCode
            // 
            this.Edit_ContractCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ContractCode", true));
            this.Edit_ContractCode.Location = new System.Drawing.Point(374, 42);
            this.Edit_ContractCode.Name = "Edit_ContractCode";
            this.Edit_ContractCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "选择合同"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Edit_ContractCode.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "查看合同")});
            this.Edit_ContractCode.Properties.ReadOnly = true;
            this.Edit_ContractCode.Size = new System.Drawing.Size(172, 21);
            this.Edit_ContractCode.TabIndex = 5;
            this.Edit_ContractCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_ContractCode_ButtonClick);
            // 
            // label_BizDate
            // 
            this.label_BizDate.Location = new System.Drawing.Point(591, 16);
            this.label_BizDate.Name = "label_BizDate";
            this.label_BizDate.Size = new System.Drawing.Size(48, 14);
            this.label_BizDate.TabIndex = 19;
            this.label_BizDate.Text = "进货日期";
            // 
            // Date_BizDate
            // 
            this.Date_BizDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BizDate", true));
            this.Date_BizDate.EditValue = null;
            this.Date_BizDate.Location = new System.Drawing.Point(654, 16);
            this.Date_BizDate.Name = "Date_BizDate";
            this.Date_BizDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Date_BizDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Date_BizDate.Size = new System.Drawing.Size(172, 21);
            this.Date_BizDate.TabIndex = 3;
            // 
            // Edit_StorageName
            // 
            this.Edit_StorageName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StorageName", true));
            this.Edit_StorageName.Location = new System.Drawing.Point(374, 15);
            this.Edit_StorageName.Name = "Edit_StorageName";
            this.Edit_StorageName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.Edit_StorageName.Properties.ReadOnly = true;
            this.Edit_StorageName.Size = new System.Drawing.Size(172, 21);
            this.Edit_StorageName.TabIndex = 2;
            this.Edit_StorageName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_StorageName_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(313, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "仓库名称*";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(44, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "表单编号*";
            // 
            // Edit_Code
            // 
            this.Edit_Code.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Code", true));
            this.Edit_Code.Location = new System.Drawing.Point(104, 15);
            this.Edit_Code.Name = "Edit_Code";
            this.Edit_Code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, ((System.Drawing.Image)(resources.GetObject("Edit_Code.Properties.Buttons"))), (DevExpress.Utils.SuperToolTip)null)});
            this.Edit_Code.Size = new System.Drawing.Size(172, 23);
            this.Edit_Code.TabIndex = 1;
            this.Edit_Code.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Code_ButtonClick);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Bottom.Controls.Add(this.labelControl13);
            this.panel_Bottom.Controls.Add(this.labelControl16);
            this.panel_Bottom.Controls.Add(this.textEdit3);
            this.panel_Bottom.Controls.Add(this.labelControl12);
            this.panel_Bottom.Controls.Add(this.textEdit1);
            this.panel_Bottom.Controls.Add(this.textEdit2);
            this.panel_Bottom.Controls.Add(this.labelControl7);
            this.panel_Bottom.Controls.Add(this.date_ReportDate);
            this.panel_Bottom.Controls.Add(this.comboBoxEdit1);
            this.panel_Bottom.Controls.Add(this.labelControl15);
            this.panel_Bottom.Controls.Add(this.Edit_ReportMan);
            this.panel_Bottom.Controls.Add(this.Edit_Memo);
            this.panel_Bottom.Controls.Add(this.labelControl14);
            this.panel_Bottom.Controls.Add(this.labelControl9);
            this.panel_Bottom.Controls.Add(this.Edit_Person);
            this.panel_Bottom.Controls.Add(this.labelControl8);
            this.panel_Bottom.Controls.Add(this.Edit_CheckMan);
            this.panel_Bottom.Controls.Add(this.labelControl6);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 332);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(883, 156);
            this.panel_Bottom.TabIndex = 15;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(394, 72);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 54;
            this.labelControl13.Text = "安全员";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(706, 72);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(24, 14);
            this.labelControl16.TabIndex = 53;
            this.labelControl16.Text = "钢翻";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SendMan", true));
            this.textEdit3.Location = new System.Drawing.Point(737, 69);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(87, 21);
            this.textEdit3.TabIndex = 52;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(561, 72);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 51;
            this.labelControl12.Text = "电工";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StorageManager", true));
            this.textEdit1.Location = new System.Drawing.Point(591, 69);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(87, 21);
            this.textEdit1.TabIndex = 49;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckMan", true));
            this.textEdit2.Location = new System.Drawing.Point(436, 69);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(87, 21);
            this.textEdit2.TabIndex = 48;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(643, 117);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 47;
            this.labelControl7.Text = "制单日期";
            // 
            // date_ReportDate
            // 
            this.date_ReportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ReportDate", true));
            this.date_ReportDate.EditValue = null;
            this.date_ReportDate.Location = new System.Drawing.Point(706, 117);
            this.date_ReportDate.Name = "date_ReportDate";
            this.date_ReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_ReportDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date_ReportDate.Size = new System.Drawing.Size(118, 21);
            this.date_ReportDate.TabIndex = 46;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CheckResult", true));
            this.comboBoxEdit1.EditValue = "合格";
            this.comboBoxEdit1.Location = new System.Drawing.Point(104, 15);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "合格",
            "不合格"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.ShowToolTips = false;
            this.comboBoxEdit1.Size = new System.Drawing.Size(134, 21);
            this.comboBoxEdit1.TabIndex = 45;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(452, 118);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 14);
            this.labelControl15.TabIndex = 38;
            this.labelControl15.Text = "制表人";
            // 
            // Edit_ReportMan
            // 
            this.Edit_ReportMan.AllowDrop = true;
            this.Edit_ReportMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ReportPerson", true));
            this.Edit_ReportMan.Location = new System.Drawing.Point(496, 117);
            this.Edit_ReportMan.Name = "Edit_ReportMan";
            this.Edit_ReportMan.Size = new System.Drawing.Size(124, 21);
            this.Edit_ReportMan.TabIndex = 16;
            // 
            // Edit_Memo
            // 
            this.Edit_Memo.AllowDrop = true;
            this.Edit_Memo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Memo", true));
            this.Edit_Memo.Location = new System.Drawing.Point(102, 42);
            this.Edit_Memo.Name = "Edit_Memo";
            this.Edit_Memo.Size = new System.Drawing.Size(722, 21);
            this.Edit_Memo.TabIndex = 13;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(51, 18);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 35;
            this.labelControl14.Text = "验收意见";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(216, 72);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = "材料员";
            // 
            // Edit_Person
            // 
            this.Edit_Person.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MatMan", true));
            this.Edit_Person.Location = new System.Drawing.Point(275, 69);
            this.Edit_Person.Name = "Edit_Person";
            this.Edit_Person.Size = new System.Drawing.Size(87, 21);
            this.Edit_Person.TabIndex = 17;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(60, 70);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 27;
            this.labelControl8.Text = "质量员";
            // 
            // Edit_CheckMan
            // 
            this.Edit_CheckMan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "QualityMan", true));
            this.Edit_CheckMan.Location = new System.Drawing.Point(102, 69);
            this.Edit_CheckMan.Name = "Edit_CheckMan";
            this.Edit_CheckMan.Size = new System.Drawing.Size(87, 21);
            this.Edit_CheckMan.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(72, 45);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "备注";
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.grid_Edit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 113);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(883, 219);
            this.groupControl1.TabIndex = 16;
            this.groupControl1.Text = "材料清单";
            // 
            // grid_Edit
            // 
            this.grid_Edit.ContextMenuStrip = this.PopupMenu_MatSelect;
            this.grid_Edit.DataSource = this.subListBindingSource;
            this.grid_Edit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Edit.Location = new System.Drawing.Point(0, 0);
            this.grid_Edit.MainView = this.gridView1;
            this.grid_Edit.Name = "grid_Edit";
            this.grid_Edit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.regEdit_MatQuality,
            this.regPrice,
            this.regTotalPrice,
            this.regAmount,
            this.regComb_MatQuality});
            this.grid_Edit.Size = new System.Drawing.Size(883, 219);
            this.grid_Edit.TabIndex = 9;
            this.grid_Edit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // PopupMenu_MatSelect
            // 
            this.PopupMenu_MatSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_AddFromContract,
            this.menu_FromResList,
            this.menu_AddFromRequestPlan,
            this.toolStripMenuItem1,
            this.Menu_Del});
            this.PopupMenu_MatSelect.Name = "subMenu";
            this.PopupMenu_MatSelect.Size = new System.Drawing.Size(214, 120);
            this.PopupMenu_MatSelect.Text = "从企业资源库选材料(&R)...";
            // 
            // Menu_AddFromContract
            // 
            this.Menu_AddFromContract.Image = ((System.Drawing.Image)(resources.GetObject("Menu_AddFromContract.Image")));
            this.Menu_AddFromContract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Menu_AddFromContract.Name = "Menu_AddFromContract";
            this.Menu_AddFromContract.Size = new System.Drawing.Size(213, 22);
            this.Menu_AddFromContract.Text = "从采购合同中选材料(&M)...";
            this.Menu_AddFromContract.Visible = false;
            this.Menu_AddFromContract.Click += new System.EventHandler(this.Menu_AddFromContract_Click);
            // 
            // menu_FromResList
            // 
            this.menu_FromResList.Image = ((System.Drawing.Image)(resources.GetObject("menu_FromResList.Image")));
            this.menu_FromResList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menu_FromResList.Name = "menu_FromResList";
            this.menu_FromResList.Size = new System.Drawing.Size(213, 22);
            this.menu_FromResList.Text = "从企业资源库选材料(&R)...";
            this.menu_FromResList.Click += new System.EventHandler(this.menu_FromResList_Click);
            // 
            // menu_AddFromRequestPlan
            // 
            this.menu_AddFromRequestPlan.Image = ((System.Drawing.Image)(resources.GetObject("menu_AddFromRequestPlan.Image")));
            this.menu_AddFromRequestPlan.ImageTransparentColor = System.Drawing.Color.White;
            this.menu_AddFromRequestPlan.Name = "menu_AddFromRequestPlan";
            this.menu_AddFromRequestPlan.Size = new System.Drawing.Size(213, 22);
            this.menu_AddFromRequestPlan.Text = "从周计划中选材料(&P)...";
            this.menu_AddFromRequestPlan.Click += new System.EventHandler(this.menu_AddFromRequestPlan_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(210, 6);
            // 
            // Menu_Del
            // 
            this.Menu_Del.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Del.Image")));
            this.Menu_Del.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.Menu_Del.Name = "Menu_Del";
            this.Menu_Del.Size = new System.Drawing.Size(213, 22);
            this.Menu_Del.Text = "删除(&D)";
            this.Menu_Del.Click += new System.EventHandler(this.Menu_Del_Click);
            // 
            // subListBindingSource
            // 
            this.subListBindingSource.DataSource = this.bindingSource1;
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMatCode,
            this.colMatName,
            colMatUnits,
            this.colMatType,
            this.colMatQuality,
            this.colMatAmount1,
            this.colMatAmount,
            this.colMatPrice,
            this.colTotalPrice,
            this.colMemo});
            this.gridView1.GridControl = this.grid_Edit;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "MatCode", this.colMatCode, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colMatAmount, "#,##0.0000"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", this.colTotalPrice, "#,##0.00")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colMatCode
            // 
            this.colMatCode.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colMatCode.AppearanceCell.Options.UseForeColor = true;
            this.colMatCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatCode.Caption = "编码";
            this.colMatCode.FieldName = "MatCode";
            this.colMatCode.Name = "colMatCode";
            this.colMatCode.OptionsColumn.AllowEdit = false;
            this.colMatCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colMatCode.Visible = true;
            this.colMatCode.VisibleIndex = 0;
            this.colMatCode.Width = 80;
            // 
            // colMatName
            // 
            this.colMatName.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colMatName.AppearanceCell.Options.UseForeColor = true;
            this.colMatName.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatName.Caption = "名称";
            this.colMatName.FieldName = "MatName";
            this.colMatName.Name = "colMatName";
            this.colMatName.OptionsColumn.AllowEdit = false;
            this.colMatName.Visible = true;
            this.colMatName.VisibleIndex = 1;
            this.colMatName.Width = 136;
            // 
            // colMatType
            // 
            this.colMatType.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colMatType.AppearanceCell.Options.UseForeColor = true;
            this.colMatType.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatType.Caption = "规格";
            this.colMatType.FieldName = "MatType";
            this.colMatType.Name = "colMatType";
            this.colMatType.OptionsColumn.AllowEdit = false;
            this.colMatType.Visible = true;
            this.colMatType.VisibleIndex = 3;
            this.colMatType.Width = 69;
            // 
            // colMatQuality
            // 
            this.colMatQuality.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatQuality.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatQuality.Caption = "材质";
            this.colMatQuality.ColumnEdit = this.regEdit_MatQuality;
            this.colMatQuality.FieldName = "MatQuality";
            this.colMatQuality.Name = "colMatQuality";
            this.colMatQuality.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.colMatQuality.Visible = true;
            this.colMatQuality.VisibleIndex = 4;
            // 
            // regEdit_MatQuality
            // 
            this.regEdit_MatQuality.AutoHeight = false;
            this.regEdit_MatQuality.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.regEdit_MatQuality.Name = "regEdit_MatQuality";
            this.regEdit_MatQuality.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.regComb_MatQuality_ButtonClick);
            // 
            // colMatAmount1
            // 
            this.colMatAmount1.AppearanceCell.Options.UseTextOptions = true;
            this.colMatAmount1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatAmount1.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatAmount1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatAmount1.Caption = "计划数量";
            this.colMatAmount1.DisplayFormat.FormatString = "#,##0.0000";
            this.colMatAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatAmount1.FieldName = "Amount1";
            this.colMatAmount1.Name = "colMatAmount1";
            this.colMatAmount1.SummaryItem.DisplayFormat = "{0:#,##0.0000}";
            this.colMatAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMatAmount1.Visible = true;
            this.colMatAmount1.VisibleIndex = 5;
            this.colMatAmount1.Width = 72;
            // 
            // colMatAmount
            // 
            this.colMatAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colMatAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatAmount.Caption = "实收数量";
            this.colMatAmount.ColumnEdit = this.regAmount;
            this.colMatAmount.DisplayFormat.FormatString = "#,##0.0000";
            this.colMatAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatAmount.FieldName = "Amount";
            this.colMatAmount.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.colMatAmount.Name = "colMatAmount";
            this.colMatAmount.SummaryItem.DisplayFormat = "{0:#,##0.0000}";
            this.colMatAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMatAmount.Visible = true;
            this.colMatAmount.VisibleIndex = 6;
            // 
            // regAmount
            // 
            this.regAmount.AutoHeight = false;
            this.regAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.regAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.regAmount.Name = "regAmount";
            this.regAmount.Modified += new System.EventHandler(this.regAmount_Modified);
            this.regAmount.Leave += new System.EventHandler(this.regAmount_Leave);
            // 
            // colMatPrice
            // 
            this.colMatPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colMatPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMatPrice.Caption = "单价";
            this.colMatPrice.ColumnEdit = this.regPrice;
            this.colMatPrice.DisplayFormat.FormatString = "#,##0.00##";
            this.colMatPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatPrice.FieldName = "Price";
            this.colMatPrice.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.colMatPrice.Name = "colMatPrice";
            this.colMatPrice.Visible = true;
            this.colMatPrice.VisibleIndex = 7;
            this.colMatPrice.Width = 59;
            // 
            // regPrice
            // 
            this.regPrice.AutoHeight = false;
            this.regPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.regPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.regPrice.Name = "regPrice";
            this.regPrice.Modified += new System.EventHandler(this.regPrice_Modified);
            this.regPrice.Leave += new System.EventHandler(this.regPrice_Leave);
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalPrice.Caption = "金额";
            this.colTotalPrice.ColumnEdit = this.regTotalPrice;
            this.colTotalPrice.DisplayFormat.FormatString = "#,##0.00";
            this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colTotalPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 8;
            this.colTotalPrice.Width = 73;
            // 
            // regTotalPrice
            // 
            this.regTotalPrice.AutoHeight = false;
            this.regTotalPrice.Name = "regTotalPrice";
            this.regTotalPrice.Modified += new System.EventHandler(this.regTotalPrice_Modified);
            this.regTotalPrice.Leave += new System.EventHandler(this.regTotalPrice_Leave);
            // 
            // colMemo
            // 
            this.colMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 9;
            this.colMemo.Width = 190;
            // 
            // regComb_MatQuality
            // 
            this.regComb_MatQuality.AutoHeight = false;
            this.regComb_MatQuality.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.regComb_MatQuality.ImmediatePopup = true;
            this.regComb_MatQuality.Name = "regComb_MatQuality";
            this.regComb_MatQuality.PopupFormMinSize = new System.Drawing.Size(0, 200);
            this.regComb_MatQuality.PopupSizeable = true;
            this.regComb_MatQuality.KeyDown += new System.Windows.Forms.KeyEventHandler(this.regComb_MatQuality_KeyDown);
            this.regComb_MatQuality.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.regComb_MatQuality_ButtonClick);
            this.regComb_MatQuality.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.regComb_MatQuality_ButtonClick);
            this.regComb_MatQuality.Popup += new System.EventHandler(this.regComb_MatQuality_Popup);
            // 
            // MatInStorageCheckCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.panel_Top);
            this.Name = "MatInStorageCheckCtrl";
            this.Size = new System.Drawing.Size(883, 488);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Top)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ActivityName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Suply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CarNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_SupplyUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ContractCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date_BizDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_StorageName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_ReportMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Person.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_CheckMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Edit)).EndInit();
            this.PopupMenu_MatSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.subListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regEdit_MatQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regTotalPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regComb_MatQuality)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
