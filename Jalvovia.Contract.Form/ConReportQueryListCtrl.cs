/*
 * Shows a contract report query in a DevExpress grid, tints a paid or payable cell whose amount
 * exceeds the contract total, and saves a row's 预警处置 note through SaveContractReportQueryListBiz
 * as soon as a cell value changes. The constructor wires the grid events and the context menu.
 * Rebind binds whatever BizObject holds, and InitControl must run after the columns exist, because
 * it looks them up by field name to lock, hide, format or turn them into link cells. Clicking a
 * link cell opens a list form chosen by column and by contractType, which also picks the business
 * class used for saving and deleting. The grid layout can be saved to and restored from an XML
 * file per control name.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using System.Configuration;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.Utils;
using Jalvovia.Dlg;

namespace Jalvovia.Contract.Form
{
    public partial class ConReportQueryListCtrl : CustomGridReportListCtrl
    {
        /// <summary>
        /// Contract category passed to the save call and switched on by DeleteItem and the
        /// link-cell handler.
        /// </summary>
        protected MContractClass contractType;
        /// <summary>
        /// One link editor is shared by every link column, so its single Click handler has to tell
        /// the columns apart by the focused column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEidt;
        private ContextMenuStrip contextMenu1;
        private ToolStripMenuItem tsDel;
        private ToolStripMenuItem tsExport;
        private ToolStripMenuItem tsClose;
        private ToolStripMenuItem tsCopyID;
        /// <summary>
        /// Latch set once the data-manager role has unlocked the delete and copy items; from then
        /// on RegistSuperPower returns at once.
        /// </summary>
        private bool RegistHotKey1;

        public ConReportQueryListCtrl()
        {
            RegistHotKey1 = false;
            this.CanTraceOriginaBill = false;
            this.gridView1.Columns.Clear();
            this.gridView1.OptionsView.ShowFooter = true;
            // Editing is switched on for the whole view so link cells and the note column can be
            // activated; InitControl then locks the columns one by one.
            this.gridView1.OptionsBehavior.Editable = true;
            gridView1.OptionsView.ShowGroupPanel = true;
            repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            repositoryItemMemoExEidt = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.DbGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemHyperLinkEdit, this.repositoryItemMemoExEidt });
            this.gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
            // The menu items must exist before the KeyUp handler is attached, because that handler
            // shows or hides them.
            InitContextMenuSctip();
            gridView1.KeyUp += new KeyEventHandler(ConQueryListForm_KeyUp);
        }

        public void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any failure while saving is reported to the user; the wait form is always closed.
            ThreadWaitForm f = null;
            try
            {
                f = ThreadWaitForm.GetInstance("正在保存数据...");
                // A row that is not a DataRowView makes draw null, and the resulting exception is
                // also reported.
                System.Data.DataRowView draw = this.gridView1.GetRow(e.RowHandle) as System.Data.DataRowView;
                // Every value change saves the row's ID together with its current 预警处置 text,
                // whichever column changed; once InitControl has run on a visible grid, only that
                // note column can change by typing, since the link columns are read-only.
                SaveContractReportQueryListBiz.Save(draw.Row["ID"].ToString(), draw.Row["预警处置"].ToString(),this.contractType);
            }
            catch (Exception ex)
            {
                // Setting f to null here stops the finally block from closing the wait form a
                // second time.
                if (f != null) { f.EndWaitForm(); f = null; }
                MessageBox.Show("保存数据失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (f != null) f.EndWaitForm();
            }
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            object total = view.GetRowCellValue(e.RowHandle,"已付(万)");
            // Only a boxed decimal counts; null, DBNull or a value of any other type reads as 0,
            // so a row with no contract total flags any positive amount.
            decimal spayTotal = (total != null && total is decimal) ? (decimal)total : 0;
            object conlM = view.GetRowCellValue(e.RowHandle,"合同总额(万)");
            decimal stotal = (conlM != null && conlM is decimal) ? (decimal)conlM : 0;

            object npayTatal = view.GetRowCellValue(e.RowHandle, "预结应付(万)");
            decimal snpayTotal = (npayTatal != null && npayTatal is decimal) ? (decimal)npayTatal : 0;

            object payTatal = view.GetRowCellValue(e.RowHandle, "结算应付(万)");
            decimal spayTotal1 = (payTatal != null && payTatal is decimal) ? (decimal)payTatal : 0;


            // Each check compares one amount with the contract total and tints only its own
            // column. With a total of 100 and 已付 of 120, only the 已付 cell gets the error look; a
            // payable of exactly 100 stays plain because the test is strict.
            bool r = spayTotal > stotal;
            if (r && e.Column.FieldName == "已付(万)")
            {
               DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, DevGridAppUtil.AppError);    
            }
            r = snpayTotal > stotal;
            if (r && e.Column.FieldName == "预结应付(万)")
            {
                // A 预结应付 amount above the total gets the tip appearance, not the error one used
                // for paid and settled amounts.
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, DevGridAppUtil.AppTip);
            }

            r = spayTotal1 > stotal;
            if (r && e.Column.FieldName == "结算应付(万)")
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, DevGridAppUtil.AppError);
            }
        }

        public void InitControl()
        {
            // Locking and hiding run only when the grid is visible; the link and number formatting
            // below runs either way.
            if (this.DbGrid.Visible)
            {
                // Every column is locked; only when the parent form implements IAuthorization and
                // allows modification is the warning-handling note left editable and tinted.
                bool canModify = this.ParentForm is IAuthorization && (this.ParentForm as IAuthorization).CanModify();
                {
                    
                    {
                        foreach (GridColumn view in this.gridView1.Columns)
                        {
                            view.OptionsColumn.AllowEdit = false;
                            if (canModify && view.FieldName == "预警处置")
                            {
                                view.OptionsColumn.AllowEdit = true;
                                view.AppearanceCell.BackColor = System.Drawing.Color.LightYellow;
                            }
                        }
                    }
                    
                }
                // ID and LinkID are hidden rather than removed, and the handlers below still read
                // ID by field name; a missing column yields null and is skipped.
                GridColumn[] showArray = new GridColumn[] {
                    gridView1.Columns["ID"],
                    gridView1.Columns["LinkID"]

                };
                if (showArray != null)
                    foreach (GridColumn c in showArray)
                    {
                        if (c != null) c.Visible = false;
                    }
            }
            
            
            string[] buttons = new string[] { "合同名称" };


            // Money columns get numeric display and no footer summary; a name listed twice simply
            // gets the same settings again.
            string[] moneys = new string[] {
                "合同价款",
                "预付款",
                "合同总额",
                "预付款",
                "合同额(万)",
                "合同价款(万)",
                "协议款(万)",

                "预付款(万)",
                "合同总额(万)",
                "预付款(万)",
                "结算应付",
                "结算应付(万)","已付","欠付","欠付(万)",
                "变更价款",
                "变更价款(万)",
                "变更款(万)",
                "结算应付(万)",
                "预结应付(万)",
                "已付(万)"
            };


            // Link columns are editable yet read-only, so the hyperlink editor can take clicks
            // while the cell value never changes; this overrides the lock set above.
            string[] moneyLinks = new string[] { "协议", "支付", "签证", "变更", "交底", "评审", "索赔", "附件", "合同名称" };
            foreach (string cname in moneyLinks)
            {
                GridColumn c = gridView1.Columns[cname];
                if (c != null)
                {
                    c.OptionsColumn.AllowEdit = true;
                    c.OptionsColumn.ReadOnly = true;
                    c.Width = 45;
                    c.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
                    c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                   
                    c.ColumnEdit = this.repositoryItemHyperLinkEdit;
                }
            }
            repositoryItemHyperLinkEdit.Click += new EventHandler(repositoryItemButtonEdit_Click);

            // This loop runs after the link loop, so 合同名称, which is in both lists, ends up pinned
            // left at width 120 with a count summary instead of width 45 with none.
            foreach (string cname in buttons)
            {
                GridColumn c = gridView1.Columns[cname];
                if (c != null)
                {
                    if (c.FieldName == "合同名称")
                    {
                        c.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                        c.Width = 120;
                    }
                    c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    c.SummaryItem.DisplayFormat = "{0:g}";
                }
            }

            foreach (string cname in moneys)
            {
                GridColumn c = gridView1.Columns[cname];
                if (c != null)
                {
                    c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    c.SummaryItem.DisplayFormat = "{0:c}";
                    c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    c.DisplayFormat.FormatString = "{0:n}";
                }
            }
        }


        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                // A null object clears the grid by binding an empty string and detaches the period
                // selector.
                this.bindingSource1.DataSource = "";
                this.periodSelectCtrl1.BizObject = null;
                return;
            }
            this.periodSelectCtrl1.BizObject = this.BizObject;
            // An IList is bound as is before ResultList is looked up, and ResultList wins over
            // MasterDataset. When the chosen property exists but returns null, the previous data
            // source stays bound; a type with none of the three throws NotSupportedException.
            if (this.BizObject is System.Collections.IList)
                this.bindingSource1.DataSource = this.BizObject;
            else if (this.BizObject.GetType().GetProperty("ResultList") != null)
            {
                if (this.BizObject.GetType().GetProperty("ResultList").GetValue(this.BizObject, null) != null)
                    this.bindingSource1.DataSource = this.BizObject.GetType().GetProperty("ResultList").GetValue(this.BizObject, null);
            }
            else if (this.BizObject.GetType().GetProperty("MasterDataset") != null)
            {
                if (this.BizObject.GetType().GetProperty("MasterDataset").GetValue(this.BizObject, null) != null)
                {
                    this.bindingSource1.DataSource = this.BizObject.GetType().GetProperty("MasterDataset").GetValue(this.BizObject, null);
                    // A DataSet is bound through its table named Table.
                    this.bindingSource1.DataMember = "Table";
                }
            }
            else
                throw new NotSupportedException("数据源不支持所需的接口");
        }

        #region 右键菜单
        private void ConQueryListForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+F1 reveals the row delete and ID copy items to holders of the 数据管理员 role.
            if (e.Control & e.KeyCode == Keys.F1)
            {
                RegistSuperPower();
            }
        }

        private void RegistSuperPower()
        {
            // Once unlocked for a holder of the 数据管理员 role the menu stays unlocked; any other
            // user hides the items again on each press. The role is read from the hosting form's
            // Context; in a trace float form, which has none, the items stay hidden.
            if (RegistHotKey1) return;
            if (this.ParentForm is Jalvovia.BaseForm.BaseForm && (this.ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrRoleInfos.ExistRole("数据管理员"))
            {
                RegistHotKey1 = true;
                this.tsDel.Visible = true;
                this.tsCopyID.Enabled = true;
            }
            else
            {
                this.tsDel.Visible = false;
                this.tsCopyID.Enabled = false;
            }
        }

        private void InitContextMenuSctip()
        {
            tsDel = new ToolStripMenuItem();
            tsCopyID = new ToolStripMenuItem();
            tsClose = new ToolStripMenuItem();
            tsExport = new ToolStripMenuItem();
            tsDel.Text = "删除本行";
            tsExport.Text = "导出";
            tsCopyID.Text = "复制ID";
            tsClose.Text = "关闭";
            // An existing grid menu is reused, so its items stay and these four are appended after
            // them.
            if (this.DbGrid.ContextMenuStrip != null)
                contextMenu1 = this.DbGrid.ContextMenuStrip;
            else
            {
                contextMenu1 = new ContextMenuStrip();
                this.DbGrid.ContextMenuStrip = contextMenu1;
            }
            contextMenu1.Items.Add(tsExport);
            contextMenu1.Items.Add(tsCopyID);
            contextMenu1.Items.Add(tsDel);
            contextMenu1.Items.Add(tsClose);
            // Delete stays hidden and copy disabled until RegistSuperPower unlocks them.
            tsDel.Visible = false;
            tsCopyID.Enabled = false;
            tsClose.Click += new EventHandler(tsClose_Click);
            tsCopyID.Click += new EventHandler(tsCopyID_Click);
            tsDel.Click += new EventHandler(tsDel_Click);
            tsExport.Click += new EventHandler(tsExport_Click);
        }

        /// <summary>
        /// Export is handed to the hosting form, which must implement IExport; otherwise the cast
        /// gives null and the call throws.
        /// </summary>
        private void tsExport_Click(object sender, EventArgs e)
        {
            (this.ParentForm as IExport).Export();
        }
        private void tsDel_Click(object sender, EventArgs e)
        {
            // Nothing happens with no selection, or when the user keeps the default Cancel button.
            if (gridView1.SelectedRowsCount == 0) return;
            if (MessageBox.Show("确定要删除吗?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }
            ThreadWaitForm f = null;
            try
            {
                // Each selected ID is deleted from storage first, then the rows are removed from
                // the view; an exception partway leaves earlier deletes done and the grid
                // unchanged, and the error is shown.
                int[] srow = gridView1.GetSelectedRows();
                f = ThreadWaitForm.GetInstance("正在删除数据...");
                for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    int row = srow[i];
                    string m_Id = (string)gridView1.GetRowCellValue(row, "ID");
                    DeleteItem(m_Id);
                }
                gridView1.DeleteSelectedRows();
                DbGrid.RefreshDataSource();
            }
            catch (Exception ex)
            {
                if (f != null) { f.EndWaitForm(); f = null; }
                MessageBox.Show("删除失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (f != null)
                {
                    f.EndWaitForm();
                }
            }
        }

        private void tsCopyID_Click(object sender, EventArgs e)
        {
            int[] srow = gridView1.GetSelectedRows();
            if (srow == null || srow.Length == 0) return;
            // Only the first selected row's ID is copied, even when several rows are selected.
            string m_Id = (string)gridView1.GetRowCellValue(srow[0], "ID");
            Clipboard.SetDataObject(m_Id);
        }

        private void tsClose_Click(object sender, EventArgs e)
        {
            // Closes the whole hosting form, not just the menu.
            this.ParentForm.Close();
        }

        /// <summary>
        /// Picks the query business class for the current contractType and deletes one record by
        /// ID; a type with no case deletes nothing and raises no error. Subclasses may override it.
        /// </summary>
        protected virtual void DeleteItem(string ItemId)
        {
            switch (this.contractType)
            {
                case MContractClass.YZ_CONTRACT:
                    CustomQueryListBiz<YZConQueryListBiz>.DeleteItem(ItemId);
                    break;
                case MContractClass.CB_CONTRACT:
                    CustomQueryListBiz<CBConQueryListBiz>.DeleteItem(ItemId);
                    break;
                case MContractClass.CG_CONTRACT:
                    CustomQueryListBiz<CGConQueryListBiz>.DeleteItem(ItemId);
                    break;
                case MContractClass.FB_CONTRACT:
                    CustomQueryListBiz<FBConQueryListBiz>.DeleteItem(ItemId);
                    break;
                case MContractClass.QT_CONTRACT:
                    CustomQueryListBiz<QTConQueryListBiz>.DeleteItem(ItemId);
                    break;
                case MContractClass.ZL_CONTRACT:
                    CustomQueryListBiz<ZLConQueryListBiz>.DeleteItem(ItemId);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 保存布局样式
        /// </summary>
        public void SaveLayoutStyle(string controlName)
        {
            // Save and load build the same path, a folder named after the control under Temp in
            // the startup folder, so a layout comes back only under the same control name.
            string dirPath = Application.StartupPath + "\\Temp\\" + controlName + "\\";
            if (!System.IO.Directory.Exists(dirPath)) System.IO.Directory.CreateDirectory(dirPath);
            string fileName = dirPath + "默认样式.Xml";
            this.gridView1.SaveLayoutToXml(fileName);
        }

        /// <summary>
        /// 还原布局样式
        /// </summary>
        public void LoadLayoutStyle(string controlName)
        {
            string dirPath = Application.StartupPath + "\\Temp\\" + controlName + "\\";
            string fileName = dirPath + "默认样式.Xml";
            // With no saved file, the current layout is left as it is.
            if (!System.IO.File.Exists(fileName)) return;
            this.gridView1.RestoreLayoutFromXml(fileName);
        }

        /// <summary>
        /// 显示当前行的实例界面
        /// </summary>
        protected bool ShowDetailForm()
        {
            // int.MinValue is the grid's invalid row handle, which the grid reports when no row
            // has focus.
            if (gridView1.FocusedRowHandle == int.MinValue) return false;
            string m_Id = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ID");
            FlowFormUtil.ShowInstanceForm(m_Id);
            return true;
        }


        /// <summary>
        /// Uses the current project's ID with the flag set to true, while the overload below passes
        /// a contract ID with false.
        /// </summary>
        private void ShowContractAttachList<K, C>(MContractClass conType) where K : ConAttachListForm<C> where C : ConAttachListBiz<C>
        {
            ShowContractAttachList<K, C>(conType, this.Context.CurrPrjInfo.Id, true);
        }

        private void ShowContractAttachList<K, C>(MContractClass conType, string m_Id) where K : ConAttachListForm<C> where C : ConAttachListBiz<C>
        {
            ShowContractAttachList<K, C>(conType, m_Id, false);
        }
        
        private void repositoryItemButtonEdit_Click(object sender, EventArgs e)
        {
            // The row and the target are both taken from focus, not from the event arguments.
            string cid = (string)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ID");
            if (gridView1.FocusedColumn.FieldName == "支付")
            {
                ShowContractAttachList<ConPayListForm, ConPayListBiz>(contractType, cid);
            }
            else if (gridView1.FocusedColumn.FieldName == "协议")
            {
                ShowContractAttachList<ConProtocolListForm, ConProtocolListBiz>(contractType, cid);
            }
            else if (gridView1.FocusedColumn.FieldName == "变更")
            {
                ShowContractAttachList<ConModifyListForm, ConModifyListBiz>(contractType, cid);
            }
            else if (gridView1.FocusedColumn.FieldName == "交底")
            {
                ShowContractAttachList<ConExplainListForm, ConExplainListBiz>(contractType, cid);
            }
            else if (gridView1.FocusedColumn.FieldName == "评审")
            {
                ShowContractAttachList<ConReviewListForm, ConReviewListBiz>(contractType, cid);
            }
            else if (gridView1.FocusedColumn.FieldName == "索赔")
            {
                ShowContractAttachList<ConClaimsListForm, ConClaimsListBiz>(contractType, cid);
            }
            else if (gridView1.FocusedColumn.FieldName == "签证")
            {
                ShowContractAttachList<ConCertificatesListForm, ConCertificatesListBiz>(contractType, cid);
            }
            else if (gridView1.FocusedColumn.FieldName == "附件")
            {
                // Only the setting value true, in any letter case, picks FilesFormEx over
                // AttachFilesListEx; a missing or different value uses FilesForm. Either dialog
                // opens modal and read-only.
                string inSaveAsDB = ConfigurationManager.AppSettings["AttachFileSaveAsFile"];
                if (!string.IsNullOrEmpty(inSaveAsDB) && inSaveAsDB.Equals("true", StringComparison.CurrentCultureIgnoreCase))
                {
                    FilesFormEx dlg = new FilesFormEx(AttachFilesListEx.Get(cid));
                    FilesFormEx.AdjustDropDownForm(dlg, null);
                    dlg.Context = this.Context;
                    dlg.ReadOnly = true;
                    dlg.ShowDialog(this);
                }
                else
                {
                    FilesForm dlg = new FilesForm(AttachFilesList.Get(cid));
                    FilesForm.AdjustDropDownForm(dlg, null);
                    dlg.Context = this.Context;
                    dlg.ReadOnly = true;
                    dlg.ShowDialog(this);
                }
            }
            else if (gridView1.FocusedColumn.FieldName == "合同名称")
            {
                // The name column opens the contract's detail form; any other column does nothing.
                ShowDetailForm();
            }


        }

        /// <summary>
        /// Each inherited component has its initialization begun before the name and the 6 by 12
        /// scaling are set and ended afterwards, with layout suspended in between so it is worked
        /// out once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            this.panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "ConReportQueryListCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            this.panel_Condition.ResumeLayout(false);
            this.panel_Condition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
