/*
 * A project contract summary grid with one row per contract type, plus the drill-down it opens.
 * TotalConReportListCtrl binds to the "Table" member of the business object's MasterDataset,
 * colours payment cells that exceed the contract total, and sums the count and money columns.
 * Clicking the 合同类别 hyperlink builds a ledger business object for that type over an open-ended
 * period, executes it and binds it to a matching ConReportQueryListCtrl subclass. It then shows
 * that control modally in a ConTraceFloatForm. The subclasses only fix contractType and the key
 * under which their layout is saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;


namespace Jalvovia.Contract.Form
{
    public class TotalConReportListCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// This is the only hyperlink editor. The constructor creates it and registers it with
        /// DbGrid, and InitControl gives it to the 合同类别 column; its Click is where the drill-down
        /// starts.
        /// </summary>
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        public TotalConReportListCtrl()
        {
            this.CanTraceOriginaBill = false;
            this.panel_Condition.Visible = false;
            // Columns are cleared so the grid creates them from the bound table. InitControl must
            // then run after Rebind, because it looks columns up by name. ShowFooter is needed for
            // the Sum summaries to be visible.
            this.gridView1.Columns.Clear();
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsBehavior.Editable = true;
            this.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            repositoryItemHyperLinkEdit = new RepositoryItemHyperLinkEdit();
            this.DbGrid.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemHyperLinkEdit });
            this.repositoryItemHyperLinkEdit.Click += new EventHandler(repositoryItemButtonEdit_Click);
        }

        public override void Rebind()
        {

            // MasterDataset is read by reflection. If the business object has no such property,
            // NotSupportedException is thrown. If the property is present but null, the binding
            // source is left unchanged, so earlier data stays on screen.
            if (this.BizObject.GetType().GetProperty("MasterDataset") != null)
            {
                if (this.BizObject.GetType().GetProperty("MasterDataset").GetValue(this.BizObject, null) != null)
                {
                    this.bindingSource1.DataSource = this.BizObject.GetType().GetProperty("MasterDataset").GetValue(this.BizObject, null);
                    this.bindingSource1.DataMember = "Table";
                }
            }
            else
            {
                throw new NotSupportedException("数据源不支持所需的接口");
            }

            
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // This handler runs for each cell, so all four money values of the row are read every
            // time. A missing column, a null or a non-decimal value counts as 0.
            GridView view = sender as GridView;
            object value = view.GetRowCellValue(e.RowHandle, "已付(万)");
            decimal paid;
            if (value != null && value is decimal)
                paid = (decimal)value;
            else
                paid = 0;
            value = view.GetRowCellValue(e.RowHandle, "合同总额(万)");
            decimal contractTotal;
            if (value != null && value is decimal)
                contractTotal = (decimal)value;
            else
                contractTotal = 0;
            value = view.GetRowCellValue(e.RowHandle, "预结应付(万)");
            decimal prePayable;
            if (value != null && value is decimal)
                prePayable = (decimal)value;
            else
                prePayable = 0;

            value = view.GetRowCellValue(e.RowHandle, "结算应付(万)");
            decimal settlementPayable;
            if (value != null && value is decimal)
                settlementPayable = (decimal)value;
            else
                settlementPayable = 0;

            // Each test styles only the cell of the column it checks. Example: with 已付 120 and
            // 合同总额 100, only the 已付 cell gets AppError; a 预结应付 of 90 is left plain. A missing
            // total counts as 0, so any positive amount is then marked.
            if (paid > contractTotal && e.Column.FieldName == "已付(万)")
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, DevGridAppUtil.AppError);
            }

            if (prePayable > contractTotal && e.Column.FieldName == "预结应付(万)")
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, DevGridAppUtil.AppTip);
            }
            if (settlementPayable > contractTotal && e.Column.FieldName == "结算应付(万)")
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, DevGridAppUtil.AppTip);
            }
        }
        /// <summary>
        /// Every column becomes read-only except 合同类别, which is pinned left and made editable so
        /// clicks reach the hyperlink editor. Listed columns that exist get a Sum footer, and names
        /// containing 万 also get numeric cell formatting. A name listed twice just has the same
        /// settings applied again.
        /// </summary>
        public void InitControl()
        {
            foreach (GridColumn l in gridView1.Columns)
            {
                // This call runs once per column, before that column's settings are changed.
                this.DbGrid.ForceInitialize();
                l.OptionsColumn.AllowEdit = false;

                if (l.FieldName == "合同类别")
                {
                    l.Fixed = FixedStyle.Left;                    
                    l.ColumnEdit = this.repositoryItemHyperLinkEdit;
                    l.OptionsColumn.AllowEdit = true;
                }
            }

            string[] SummItem = new string[] { "主合同数", "协议", "合同变更","合同变更","合同索赔","合同评审","合同交底","合同总额(万)","预结应付(万)","结算应付(万)","已付(万)"};

            foreach (string s in SummItem)
            {
                GridColumn col = gridView1.Columns[s];
                // Missing names are skipped, so the list can name columns that the bound table
                // lacks.
                if (col == null)
                    continue;

                col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                if (s.Contains("万"))
                {
                    // The footer uses "{0:c}", the current culture's currency format, while the
                    // cells in the same column use "{0:n}".
                    col.SummaryItem.DisplayFormat = "{0:c}";
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "{0:n}";
                }

            }

        }

        private void repositoryItemButtonEdit_Click(object sender, EventArgs e)
        {

            // int.MinValue is DevExpress's GridControl.InvalidRowHandle, the handle reported when
            // no row is focused.
            if (gridView1.FocusedRowHandle == int.MinValue)
                return;
            // Any other value, including null, matches no branch, and nothing opens.
            string ContractType = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "合同类别");
            if (ContractType == "业主合同")
            {
                YZContractReportQueryListBiz biz = new YZContractReportQueryListBiz();
                // PrjId comes from the parent form's business object. This control must sit in a
                // TotalConReportListFrom whose BizObject is a ContractTotalListBiz; otherwise a
                // cast yields null and this line throws NullReferenceException. The period runs
                // from 1900-01-02 to DateTime.MaxValue.
                biz.PrjId = (((this.ParentForm as TotalConReportListFrom).BizObject as ContractTotalListBiz).PrjId);
                biz.Period.PeriodStyle = Jalvovia.Core.PeriodStyle.spSelfDefine;
                biz.Period.BeginDate = Csla.SmartDate.Parse("1900-01-02");
                biz.Period.EndDate = new Csla.SmartDate(System.DateTime.MaxValue);
                YZConReportQueryListCtrl Ctrl = new YZConReportQueryListCtrl();
                Ctrl.CanSelectMonth = false;
                Ctrl.BizObject = biz;
                (Ctrl.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
                // Order matters: Execute loads the business object, Rebind binds it, and
                // InitControl configures the columns that binding produced. The dialog's Shown
                // handler runs InitControl once more.
                Ctrl.Rebind();
                Ctrl.InitControl();    
                // ShowDialog inside ConShowTraceDialogForm blocks, so this handler returns only
                // after the ledger window is closed.
                ConTraceFloatForm.ConShowTraceDialogForm(Ctrl, sender as Control, " 业主合同台帐");
            }
            else if (ContractType == "承包合同")
            {
                // This branch repeats the steps of the 业主合同 branch, but with the CB business
                // object and control and the caption " 目标责任书台帐". The branches below follow the
                // same pattern.
                CBContractReportQueryListBiz biz = new CBContractReportQueryListBiz();
                biz.PrjId = (((this.ParentForm as TotalConReportListFrom).BizObject as ContractTotalListBiz).PrjId);
                biz.Period.PeriodStyle = Jalvovia.Core.PeriodStyle.spSelfDefine;
                biz.Period.BeginDate = Csla.SmartDate.Parse("1900-01-02");
                biz.Period.EndDate = new Csla.SmartDate(System.DateTime.MaxValue);
                CBConReportQueryListCtrl Ctrl = new CBConReportQueryListCtrl();
                Ctrl.CanSelectMonth = false;
                Ctrl.BizObject = biz;
                (Ctrl.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
                Ctrl.Rebind();
                Ctrl.InitControl();
                ConTraceFloatForm.ConShowTraceDialogForm(Ctrl, sender as Control, " 目标责任书台帐");
            }
            else if (ContractType == "分包合同")
            {
                FBContractReportQueryListBiz biz = new FBContractReportQueryListBiz();
                biz.PrjId = (((this.ParentForm as TotalConReportListFrom).BizObject as ContractTotalListBiz).PrjId);
                biz.Period.PeriodStyle = Jalvovia.Core.PeriodStyle.spSelfDefine;
                biz.Period.BeginDate = Csla.SmartDate.Parse("1900-01-02");
                biz.Period.EndDate = new Csla.SmartDate(System.DateTime.MaxValue);
                FBConReportQueryListCtrl Ctrl = new FBConReportQueryListCtrl();
                Ctrl.CanSelectMonth = false;
                Ctrl.BizObject = biz;
                (Ctrl.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
                Ctrl.Rebind();
                Ctrl.InitControl();
                ConTraceFloatForm.ConShowTraceDialogForm(Ctrl, sender as Control, " 分包合同台帐");
            }
            else if (ContractType == "采购合同")
            {
                CGContractReportQueryListBiz biz = new CGContractReportQueryListBiz();
                biz.PrjId = (((this.ParentForm as TotalConReportListFrom).BizObject as ContractTotalListBiz).PrjId);
                biz.Period.PeriodStyle = Jalvovia.Core.PeriodStyle.spSelfDefine;
                biz.Period.BeginDate = Csla.SmartDate.Parse("1900-01-02");
                biz.Period.EndDate = new Csla.SmartDate(System.DateTime.MaxValue);
                CGConReportQueryListCtrl Ctrl = new CGConReportQueryListCtrl();
                Ctrl.CanSelectMonth = false;
                Ctrl.BizObject = biz;
                (Ctrl.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
                Ctrl.Rebind();
                Ctrl.InitControl();
                ConTraceFloatForm.ConShowTraceDialogForm(Ctrl, sender as Control, " 采购合同台帐");
            }
            else if (ContractType == "租赁合同")
            {
                ZLContractReportQueryListBiz biz = new ZLContractReportQueryListBiz();
                biz.PrjId = (((this.ParentForm as TotalConReportListFrom).BizObject as ContractTotalListBiz).PrjId);
                biz.Period.PeriodStyle = Jalvovia.Core.PeriodStyle.spSelfDefine;
                biz.Period.BeginDate = Csla.SmartDate.Parse("1900-01-02");
                biz.Period.EndDate = new Csla.SmartDate(System.DateTime.MaxValue);
                ZLConReportQueryListCtrl Ctrl = new ZLConReportQueryListCtrl();
                Ctrl.CanSelectMonth = false;
                Ctrl.BizObject = biz;
                (Ctrl.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
                Ctrl.Rebind();
                Ctrl.InitControl();
                ConTraceFloatForm.ConShowTraceDialogForm(Ctrl, sender as Control, " 租赁合同台帐");
            }
            else if (ContractType == "其它合同")
            {
                QTContractReportQueryListBiz biz = new QTContractReportQueryListBiz();
                biz.PrjId = (((this.ParentForm as TotalConReportListFrom).BizObject as ContractTotalListBiz).PrjId);
                biz.Period.PeriodStyle = Jalvovia.Core.PeriodStyle.spSelfDefine;
                biz.Period.BeginDate = Csla.SmartDate.Parse("1900-01-02");
                biz.Period.EndDate = new Csla.SmartDate(System.DateTime.MaxValue);
                QTConReportQueryListCtrl Ctrl = new QTConReportQueryListCtrl();
                Ctrl.CanSelectMonth = false;
                Ctrl.BizObject = biz;
                (Ctrl.BizObject as Jalvovia.Core.Interface.IExecute).Execute();
                Ctrl.Rebind();
                Ctrl.InitControl();
                ConTraceFloatForm.ConShowTraceDialogForm(Ctrl, sender as Control, " 其他合同台帐");
            }


        }
    }
    public class ConTraceFloatForm : TraceFloatForm
    {
        /// <summary>
        /// This reference is kept so InitControl can be run again once the form is shown.
        /// </summary>
        private ConReportQueryListCtrl Ctrl;
        public ConTraceFloatForm(ConReportQueryListCtrl Ctrl, Control HostCtrl)
            :
            base(Ctrl, HostCtrl)
        {
            this.Ctrl = Ctrl;
            // Shown fires after the form is first displayed, so InitControl is applied again while
            // the control is hosted in this form.
            this.Shown += new EventHandler(ConTraceFloatForm_Shown);
        }
        private void ConTraceFloatForm_Shown(object sender, EventArgs e)
        {
            Ctrl.InitControl();
        }
        /// <summary>
        /// Creates the form, applies the base AdjustDropDownForm with the host control, sets the
        /// caption and shows the form modally.
        /// </summary>
        public static void ConShowTraceDialogForm(ConReportQueryListCtrl Ctrl, Control HostCtrl, string Caption)
        {
            ConTraceFloatForm connForm = new ConTraceFloatForm(Ctrl, HostCtrl);
            AdjustDropDownForm(connForm, HostCtrl);
            connForm.Text = Caption;
            connForm.ShowDialog();
        }
    }
    public class CGConReportQueryListCtrl : ConReportQueryListCtrl, ILayoutStyle
    {
        public CGConReportQueryListCtrl()
        {
            // contractType selects the contract class the base control reports on. The layout key
            // is the class name, so each subclass saves and loads its own layout.
            contractType = MContractClass.CG_CONTRACT;
        }
        #region ILayoutStyle 成员

        public void SaveLayoutStyle()
        {
            this.SaveLayoutStyle("CGConReportQueryListCtrl");
        }

        public void LoadLayoutStyle()
        {
            this.LoadLayoutStyle("CGConReportQueryListCtrl");
        }

        #endregion
    }
    public class YZConReportQueryListCtrl : ConReportQueryListCtrl, ILayoutStyle
    {
        public YZConReportQueryListCtrl()
        {
            contractType = MContractClass.YZ_CONTRACT;
        }
        #region ILayoutStyle 成员

        public void SaveLayoutStyle()
        {
            this.SaveLayoutStyle("YZConReportQueryListCtrl");
        }

        public void LoadLayoutStyle()
        {
            this.LoadLayoutStyle("YZConReportQueryListCtrl");
        }

        #endregion
    }
    public class MBConReportQueryListCtrl : ConReportQueryListCtrl, ILayoutStyle
    {
        public MBConReportQueryListCtrl()
        {
            // This class uses CB_CONTRACT, as CBConReportQueryListCtrl does, but its layout is
            // stored under its own key.
            contractType = MContractClass.CB_CONTRACT;
        }
        #region ILayoutStyle 成员

        public void SaveLayoutStyle()
        {
            this.SaveLayoutStyle("MBConReportQueryListCtrl");
        }

        public void LoadLayoutStyle()
        {
            this.LoadLayoutStyle("MBConReportQueryListCtrl");
        }

        #endregion
    }
    public class ZLConReportQueryListCtrl : ConReportQueryListCtrl, ILayoutStyle
    {
        public ZLConReportQueryListCtrl()
        {
            contractType = MContractClass.ZL_CONTRACT;
        }
        #region ILayoutStyle 成员

        public void SaveLayoutStyle()
        {
            this.SaveLayoutStyle("ZLConReportQueryListCtrl");
        }

        public void LoadLayoutStyle()
        {
            this.LoadLayoutStyle("ZLConReportQueryListCtrl");
        }

        #endregion
    }
    public class CBConReportQueryListCtrl : ConReportQueryListCtrl, ILayoutStyle
    {
        public CBConReportQueryListCtrl()
        {
            contractType = MContractClass.CB_CONTRACT;
        }
        #region ILayoutStyle 成员

        public void SaveLayoutStyle()
        {
            this.SaveLayoutStyle("CBConReportQueryListCtrl");
        }

        public void LoadLayoutStyle()
        {
            this.LoadLayoutStyle("CBConReportQueryListCtrl");
        }

        #endregion
    }
    public class FBConReportQueryListCtrl : ConReportQueryListCtrl, ILayoutStyle
    {
        public FBConReportQueryListCtrl()
        {
            contractType = MContractClass.FB_CONTRACT;
        }
        #region ILayoutStyle 成员

        public void SaveLayoutStyle()
        {
            this.SaveLayoutStyle("FBConReportQueryListCtrl");
        }

        public void LoadLayoutStyle()
        {
            this.LoadLayoutStyle("FBConReportQueryListCtrl");
        }

        #endregion
    }
    public class QTConReportQueryListCtrl : ConReportQueryListCtrl, ILayoutStyle
    {
        public QTConReportQueryListCtrl()
        {
            contractType = MContractClass.QT_CONTRACT;
        }
        #region ILayoutStyle 成员

        public void SaveLayoutStyle()
        {
            this.SaveLayoutStyle("QTConReportQueryListCtrl");
        }

        public void LoadLayoutStyle()
        {
            this.LoadLayoutStyle("QTConReportQueryListCtrl");
        }

        #endregion
    }
}
