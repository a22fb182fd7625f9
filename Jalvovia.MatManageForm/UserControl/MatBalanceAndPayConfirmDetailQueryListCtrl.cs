/*
 * Shows supplier settlement and payment-approval rows in a DevExpress banded grid, under a top
 * panel holding a period selector, a keyword box and OK and export buttons. The business object
 * given to the constructor is shared with the period selector. OK calls its Execute, and Rebind
 * then reads its ResultList property into the binding source that feeds the grid. Typing a keyword
 * stores it on the business object and narrows the shown rows with a grid filter on supplier,
 * project and contract names. A supplier hyperlink click or a row double-click opens a form for
 * the focused row's Id, and export writes the grid view to an .xls file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.MatManageBiz;
using Jalvovia.BizSelect;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.MatManageBiz.Query;
using Jalvovia.MatManageBiz.Interface;
using Jalvovia.BaseBizForm;

namespace Jalvovia.MatManageForm.UserControl
{
	using dbg = System.Diagnostics;
	
	/// <summary>
	/// Hidden from the designer toolbox; it is built with a business object in code.
	/// </summary>
	[ToolboxItem(false)]
	public class MatBalanceAndPayConfirmDetailQueryListCtrl : Jalvovia.BaseBizForm.BaseQueryCtrl, IExport
	{
		private DevExpress.XtraEditors.PanelControl panel_Condition;
		private DevExpress.XtraEditors.PanelControl panel_Main;
		private DevExpress.XtraEditors.ButtonEdit Edit_Filter;
		private DevExpress.XtraEditors.SimpleButton btOk;
		public DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Set at design time to a business type only so the grid gets its column schema; Rebind
		/// replaces its DataSource with the real result list.
		/// </summary>
		public System.Windows.Forms.BindingSource bindingSource1;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		/// <summary>
		/// Shows whatever bindingSource1 holds, through bandedGridView1 as its only view.
		/// </summary>
		private DevExpress.XtraGrid.GridControl DbGrid;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBizYear;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBizMonth;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContractCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContractName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInstorageMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSubMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colConfirmMoney;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMemo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colId;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrjName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReportDate;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        /// <summary>
        /// Receives the same business object as this control in the second constructor; it is null
        /// after the parameterless constructor alone.
        /// </summary>
        private PeriodSelectCtrl periodSelectCtrl1;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container owns bindingSource1, which was created with it; child controls
				// such as the panels and grid are disposed by the base control.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, after the container is released.
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel_Condition = new DevExpress.XtraEditors.PanelControl();
			this.periodSelectCtrl1 = new Jalvovia.BaseBizForm.PeriodSelectCtrl();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.btOk = new DevExpress.XtraEditors.SimpleButton();
			this.Edit_Filter = new DevExpress.XtraEditors.ButtonEdit();
			this.panel_Main = new DevExpress.XtraEditors.PanelControl();
			this.DbGrid = new DevExpress.XtraGrid.GridControl();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUnitName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPrjName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBizYear = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBizMonth = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContractCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContractName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colInstorageMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSubMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colConfirmMoney = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMemo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReportDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
			this.panel_Condition.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
			this.panel_Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DbGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel_Condition
			// 
			this.panel_Condition.Controls.Add(this.periodSelectCtrl1);
			this.panel_Condition.Controls.Add(this.simpleButton1);
			this.panel_Condition.Controls.Add(this.labelControl1);
			this.panel_Condition.Controls.Add(this.btOk);
			this.panel_Condition.Controls.Add(this.Edit_Filter);
			this.panel_Condition.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Condition.Location = new System.Drawing.Point(0, 0);
			this.panel_Condition.Name = "panel_Condition";
			this.panel_Condition.Size = new System.Drawing.Size(762, 38);
			this.panel_Condition.TabIndex = 2;
			// 
			// periodSelectCtrl1
			// 
			this.periodSelectCtrl1.BizObject = null;
			this.periodSelectCtrl1.Location = new System.Drawing.Point(2, 5);
			this.periodSelectCtrl1.MaximumSize = new System.Drawing.Size(297, 29);
			this.periodSelectCtrl1.MinimumSize = new System.Drawing.Size(297, 29);
			this.periodSelectCtrl1.Name = "periodSelectCtrl1";
			this.periodSelectCtrl1.Size = new System.Drawing.Size(297, 29);
			this.periodSelectCtrl1.TabIndex = 29;
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(597, 7);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(75, 23);
			this.simpleButton1.TabIndex = 28;
			this.simpleButton1.Text = "导出(&E)";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			this.simpleButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.simpleButton1_KeyDown);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(301, 14);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(48, 14);
			this.labelControl1.TabIndex = 27;
			this.labelControl1.Text = "模糊检索";
			// 
			// btOk
			// 
			this.btOk.Location = new System.Drawing.Point(516, 7);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(75, 23);
			this.btOk.TabIndex = 26;
			this.btOk.Text = "确定(&O)";
			this.btOk.Click += new System.EventHandler(this.btOk_Click);
			// 
			// Edit_Filter
			// 
			this.Edit_Filter.Location = new System.Drawing.Point(355, 9);
			this.Edit_Filter.Name = "Edit_Filter";
			this.Edit_Filter.Size = new System.Drawing.Size(144, 21);
			this.Edit_Filter.TabIndex = 1;
			this.Edit_Filter.ToolTip = "输入材料名称或编码可模糊查询";
			this.Edit_Filter.EditValueChanged += new System.EventHandler(this.Edit_Filter_EditValueChanged);
			this.Edit_Filter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edit_Filter_KeyDown);
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.DbGrid);
			this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Main.Location = new System.Drawing.Point(0, 38);
			this.panel_Main.Name = "panel_Main";
			this.panel_Main.Size = new System.Drawing.Size(762, 382);
			this.panel_Main.TabIndex = 3;
			// 
			// DbGrid
			// 
			this.DbGrid.DataSource = this.bindingSource1;
			this.DbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DbGrid.Location = new System.Drawing.Point(2, 2);
			this.DbGrid.MainView = this.bandedGridView1;
			this.DbGrid.Name = "DbGrid";
			this.DbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
			this.DbGrid.Size = new System.Drawing.Size(758, 378);
			this.DbGrid.TabIndex = 0;
            this.DbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            this.DbGrid.DoubleClick += new System.EventHandler(this.DbGrid_DoubleClick);
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = typeof(Jalvovia.MatManageBiz.MatBalanceAndPayConfirmBiz);
			// 
			// bandedGridView1
			// 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBizYear,
            this.colBizMonth,
            this.colContractCode,
            this.colContractName,
            this.colInstorageMoney,
            this.colBalanceMoney,
            this.colSubMoney,
            this.colConfirmMoney,
            this.colMemo,
            this.colId,
            this.colPrjName,
            this.colUnitName,
            this.colReportDate});
			this.bandedGridView1.GridControl = this.DbGrid;
			this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
			this.bandedGridView1.OptionsView.ShowDetailButtons = false;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.colUnitName);
            this.gridBand4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 120;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "供应商名称";
            this.colUnitName.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.SummaryItem.DisplayFormat = "合计={0}条";
            this.colUnitName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colUnitName.Visible = true;
            this.colUnitName.Width = 120;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colPrjName);
            this.gridBand1.Columns.Add(this.colBizYear);
            this.gridBand1.Columns.Add(this.colBizMonth);
            this.gridBand1.Columns.Add(this.colContractCode);
            this.gridBand1.Columns.Add(this.colContractName);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 520;
            // 
            // colPrjName
            // 
            this.colPrjName.Caption = "项目名称";
            this.colPrjName.FieldName = "PrjName";
            this.colPrjName.Name = "colPrjName";
            this.colPrjName.Visible = true;
            this.colPrjName.Width = 120;
            // 
            // colBizYear
            // 
            this.colBizYear.Caption = "年";
            this.colBizYear.FieldName = "BizYear";
            this.colBizYear.Name = "colBizYear";
            this.colBizYear.Visible = true;
            this.colBizYear.Width = 80;
            // 
            // colBizMonth
            // 
            this.colBizMonth.Caption = "月";
            this.colBizMonth.FieldName = "BizMonth";
            this.colBizMonth.Name = "colBizMonth";
            this.colBizMonth.Visible = true;
            this.colBizMonth.Width = 80;
            // 
            // colContractCode
            // 
            this.colContractCode.Caption = "合同编码";
            this.colContractCode.FieldName = "ContractCode";
            this.colContractCode.Name = "colContractCode";
            this.colContractCode.Visible = true;
            this.colContractCode.Width = 120;
            // 
            // colContractName
            // 
            this.colContractName.Caption = "合同名称";
            this.colContractName.FieldName = "ContractName";
            this.colContractName.Name = "colContractName";
            this.colContractName.Visible = true;
            this.colContractName.Width = 120;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand2.Caption = "本期";
            this.gridBand2.Columns.Add(this.colInstorageMoney);
            this.gridBand2.Columns.Add(this.colBalanceMoney);
            this.gridBand2.Columns.Add(this.colSubMoney);
            this.gridBand2.Columns.Add(this.colConfirmMoney);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 480;
            // 
            // colInstorageMoney
            // 
            this.colInstorageMoney.Caption = "入库金额";
            this.colInstorageMoney.DisplayFormat.FormatString = "{0:n}";
            this.colInstorageMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInstorageMoney.FieldName = "InstorageMoney";
            this.colInstorageMoney.Name = "colInstorageMoney";
            this.colInstorageMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colInstorageMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.colInstorageMoney.Visible = true;
            this.colInstorageMoney.Width = 120;
            // 
            // colBalanceMoney
            // 
            this.colBalanceMoney.Caption = "结算金额";
            this.colBalanceMoney.DisplayFormat.FormatString = "{0:n}";
            this.colBalanceMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalanceMoney.FieldName = "BalanceMoney";
            this.colBalanceMoney.Name = "colBalanceMoney";
            this.colBalanceMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colBalanceMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.colBalanceMoney.Visible = true;
            this.colBalanceMoney.Width = 120;
            // 
            // colSubMoney
            // 
            this.colSubMoney.Caption = "扣款";
            this.colSubMoney.DisplayFormat.FormatString = "{0:n}";
            this.colSubMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubMoney.FieldName = "SubMoney";
            this.colSubMoney.Name = "colSubMoney";
            this.colSubMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colSubMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.colSubMoney.Visible = true;
            this.colSubMoney.Width = 120;
            // 
            // colConfirmMoney
            // 
            this.colConfirmMoney.Caption = "审批金额";
            this.colConfirmMoney.DisplayFormat.FormatString = "{0:n}";
            this.colConfirmMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colConfirmMoney.FieldName = "ConfirmMoney";
            this.colConfirmMoney.Name = "colConfirmMoney";
            this.colConfirmMoney.SummaryItem.DisplayFormat = "{0:n}";
            this.colConfirmMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.colConfirmMoney.Visible = true;
            this.colConfirmMoney.Width = 120;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.colMemo);
            this.gridBand3.Columns.Add(this.colReportDate);
            this.gridBand3.Columns.Add(this.colId);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 239;
            // 
            // colMemo
            // 
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.Width = 120;
            // 
            // colReportDate
            // 
            this.colReportDate.Caption = "制表日期";
            this.colReportDate.FieldName = "BizDATE";
            this.colReportDate.Name = "colReportDate";
            this.colReportDate.Visible = true;
            this.colReportDate.Width = 119;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
			// 
			// MatBalanceAndPayConfirmDetailQueryListCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.Controls.Add(this.panel_Main);
			this.Controls.Add(this.panel_Condition);
			this.Name = "MatBalanceAndPayConfirmDetailQueryListCtrl";
			this.Size = new System.Drawing.Size(762, 420);
			((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
			this.panel_Condition.ResumeLayout(false);
			this.panel_Condition.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
			this.panel_Main.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DbGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Stays null until InitializeComponent creates it, which is why Dispose checks it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MatBalanceAndPayConfirmDetailQueryListCtrl():base()
		{
			// Must run before anything touches the grid columns, because the columns exist only
			// after this call.
			InitializeComponent();
			
		}

		/// <summary>
		/// Chains to the parameterless constructor, so the grid and its columns already exist when
		/// the loop below runs.
		/// </summary>
		public MatBalanceAndPayConfirmDetailQueryListCtrl(object bizObject):this()
		{
            // Every column is made read-only except the supplier name, which stays editable so its
            // hyperlink editor can receive clicks.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in bandedGridView1.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
    
                if (col.FieldName == "UnitName")
                {
                    col.OptionsColumn.AllowEdit = true;   
                }
            }


            // The hyperlink click and a grid double-click both open the focused row's record by
            // its Id.
            this.repositoryItemHyperLinkEdit1.Click += new EventHandler(HyperLinkEdit1_Click);
				
			// The period selector shares this control's business object, so the chosen period
			// feeds the query run by the OK button.
			BizObject = bizObject;
			periodSelectCtrl1.BizObject = bizObject;
			// Sets the hint text shown in the grid's group panel.
			bandedGridView1.GroupPanelText = "把需要分组的列拖到此处可进行分组";

		}

        /// <summary>
        /// Virtual so a derived control can open something other than the default instance form.
        /// </summary>
        protected virtual void HyperLinkEdit1_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused, for example on an empty grid.
            if (bandedGridView1.GetFocusedRow() != null)
            {
                try
                {
                    Jalvovia.BaseBizForm.FlowFormUtil.ShowInstanceForm(
                        (bandedGridView1.GetFocusedRow() as IId).Id);
                }
                catch (Exception ex)
                {
                    // Only the message is rethrown; the original exception type and stack trace
                    // are lost.
                    throw new Exception(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// 控制条件面板显示
        /// </summary>
        public bool IsShowCondition
        {
            // Write-only; hiding the panel lets the docked-fill grid panel take the freed space.
            set { this.panel_Condition.Visible = value; }
        }

        /// <summary>
        /// 设置过滤
        /// </summary>
        public virtual void SetFilter(string filter)
        {
            // The previous filter is cleared before the new string is built.
            bandedGridView1.ActiveFilterString = "";
            
            // Single quotes are doubled so the keyword stays inside the quoted Like pattern; a
            // null keyword becomes empty, which matches every row.
            filter = filter == null ? "" : filter.Replace("'", "''");
            // The same keyword is matched anywhere in supplier, project or contract name, and a
            // row passes if any one of the three matches.
            bandedGridView1.ActiveFilterString = " UnitName Like '%" + filter + "%' Or  PrjName Like '%" + filter + "%' Or  ContractName Like '%" + filter + "%'";
        }

		#region IBaseControl 成员

		/// <summary>
		/// Left empty, but Rebind still calls it before rebinding, so an override can reset state
		/// there.
		/// </summary>
		public override void InitForm()
		{
		}

		/// <summary>
		/// BizObject must implement IExecute; it is set only by the constructor that takes a
		/// business object.
		/// </summary>
		private void btOk_Click(object sender, System.EventArgs e)
		{
            // The grid is rebound only when Execute reports success, so a failed query leaves the
            // previous results shown.
            if ((BizObject as IExecute).Execute())
				Rebind();
		}

		#endregion

		#region IDataBound 成员

		/// <summary>
		/// Called after a successful Execute; it is not called when the keyword filter changes,
		/// which works on the already bound rows.
		/// </summary>
		public override void Rebind()
		{
			this.InitForm();

            // The result list is read by reflection from a property named ResultList, so the
            // business object must expose that property or this line throws.
            bindingSource1.DataSource = BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null);
        }

		#endregion

		#region IExport 成员

        /// <summary>
        /// Virtual and part of IExport, so a host form can trigger the same export as the button.
        /// </summary>
        public virtual bool Export()
        {
            // An empty path means the save dialog was cancelled, and nothing is written.
            string path = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (path != "")
                PubUtil.ExportTo(this.bandedGridView1, new DevExpress.XtraExport.ExportXlsProvider(path));
            // Export reports true even when the user cancels.
            return true;
        }
        #endregion

        /// <summary>
        /// The boolean result of Export is ignored here.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// Handles Enter because the button's Click already covers mouse and access-key use.
        /// </summary>
        private void simpleButton1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so the export button also responds to Enter while focused.
            if (e.KeyValue == 13)
                Export();
        }

        /// <summary>
        /// Runs on every edit, so each keystroke both stores the text on the business object and
        /// re-filters the grid.
        /// </summary>
        private void Edit_Filter_EditValueChanged(object sender, EventArgs e)
        {
            (BizObject as MatBalanceAndConfirmQueryListBiz).Filter = Edit_Filter.Text;

            // Clearing the box also clears the grid filter, so every row shows again.
            if (Edit_Filter.Text != string.Empty)
            {
                // For keyword ab the grid filter becomes UnitName Like '%ab%' Or PrjName Like
                // '%ab%' Or ContractName Like '%ab%'.
                this.SetFilter(Edit_Filter.Text);
            }
            else
            {
                bandedGridView1.ActiveFilterString = "";
            }
        }

        /// <summary>
        /// Unlike EditValueChanged, this path does not write the keyword to the business object's
        /// Filter.
        /// </summary>
        private void Edit_Filter_KeyDown(object sender, KeyEventArgs e)
        {
             // Enter reapplies the filter, including an empty keyword that shows all rows again.
             if (e.KeyValue == 13)
                 this.SetFilter(Edit_Filter.Text);
        }


        /// <summary>
        /// Uses the focused row rather than the row under the pointer, so a double-click on a
        /// header or empty area opens whichever row has focus.
        /// </summary>
        private void DbGrid_DoubleClick(object sender, EventArgs e)
        {
            if (bandedGridView1.GetFocusedRow() != null)
            {
                try
                {
                    Jalvovia.BaseBizForm.FlowFormUtil.ShowInstanceForm(
                        (bandedGridView1.GetFocusedRow() as IId).Id);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message.ToString());
                }
            }
        }

	}
}
