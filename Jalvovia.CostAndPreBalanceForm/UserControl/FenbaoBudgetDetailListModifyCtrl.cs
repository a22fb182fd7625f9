/*
 * Edits a master list of subcontract items in gridView2 and, below it, the resource list of the
 * focused item in gridView3. Grid columns are built by reflection from attributes on an item type,
 * so a subclass changes the layout by overriding InitForm. BizObject is bound to
 * FenbaoDetailListbindingSource, and each focus change rebinds ResbindingSource to the focused
 * item's SubList and recomputes which columns can be edited. New items come from manual entry,
 * copying, Excel import, selection dialogs or a task dialog; each one gets a fresh Guid and is
 * marked new before it is added. Cell edits and binding-source changes all run ApplyEdit and then
 * ask the parent form to refresh its buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Csla;
using DevExpress.Data;
using DevExpress.Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.BizSelect.Contract;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.Platform;

using System.IO;
using System.Xml;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    /// <summary>
    /// Implements IExport through Export and ISetActionState through the SetActionState override;
    /// the toolbox attribute keeps the control out of the designer toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class FenbaoBudgetDetailListModifyCtrl 
        : Jalvovia.BaseBizForm.BaseModifyCtrl
        , IExport
        , ISetActionState
    {
        #region 重载
        /// <summary>
        /// Read only by SelectAddFee; while it is null, the select-add menu does nothing.
        /// </summary>
        protected FenbaoBudgetContractQueryItem _ContractInfo;

        private ToolStripMenuItem menu_Add;
        private ToolStripMenuItem menu_Delete;
        private PanelControl panelControl1;

        private BindingSource FenbaoDetailListbindingSource;
        private ToolStripMenuItem menu_ResSelectAdd;

        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menu_ResDel;
        private BindingSource ResbindingSource;

        protected DevExpress.XtraGrid.GridControl grid_BudgetDetailList;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        protected DevExpress.XtraGrid.GridControl grid_ResList;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        protected DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        protected System.Windows.Forms.ContextMenuStrip menu_BudgetDetailList;
        protected System.Windows.Forms.ContextMenuStrip menu_ResList;
        protected RepositoryItemButtonEdit repositoryItemButtonEdit1;
        protected RepositoryItemMemoEdit repositoryItemMemoEdit1;
        protected RepositoryItemProgressBar repositoryItemProgressBar1;
        protected ToolStripMenuItem menu_BindPaper;
        protected ToolStripMenuItem menu_BindSign;
        protected ToolStripMenuItem menu_CopyAdd;
        protected ToolStripMenuItem menu_CancelBind;
        protected ToolStripMenuItem menu_SelectAdd;
        protected ToolStripSeparator menu_Line2;
        protected ToolStripSeparator menu_Line1;
        private ToolStripMenuItem menu_Import;

        /// <summary>
        /// Hidden by default and shown only when the XML file next to the executable sets
        /// IsShowFromTask to true.
        /// </summary>
        private ToolStripMenuItem tsFromTask;
        /// <summary>
        /// 是否为大牌图纸
        /// </summary>
        private Boolean _IsObvaNor;
        /// <summary>
        /// The constructor sets this from the same config key that shows tsFromTask, before any
        /// subclass constructor body runs, so the _SELRANEX subclass already sees the configured
        /// value when it decides whether to show menu_SelectAdd.
        /// </summary>
        public Boolean IsObvaNor
        {
            get
            {
                return _IsObvaNor;
            }
            set
            {
                _IsObvaNor = value;
            }
        }

        /// <summary>
        /// Owns the context menus and binding sources created with it in InitializeComponent, so
        /// Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Steps run in this order: create the controls, set menu defaults, apply the optional XML
        /// config, then build the columns. InitForm is virtual, so a subclass override runs here
        /// before that subclass's own constructor body.
        /// </summary>
        public FenbaoBudgetDetailListModifyCtrl()
        {
            InitializeComponent();

            this.menu_SelectAdd.Visible = false;
            this.tsFromTask.Visible = false;
            // When this file is missing, the defaults stay: manual add visible, select-add and
            // from-task hidden.
            string Path = Application.StartupPath + "\\XML\\FenbaoBudgetDetailListModifyCtrl.xml";
            if (System.IO.File.Exists(Path))
            {
                // The file merely existing hides manual add, whatever it contains.
                this.menu_Add.Visible = false;
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external resources referenced by the file are not fetched
                // during Load.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(Path);
                // The file must have a root element named configuration, and every child must be
                // an element. Otherwise SelectSingleNode returns null or the cast below fails, and
                // the exception leaves the constructor.
                XmlNodeList nodeList = xmlDoc.SelectSingleNode("configuration").ChildNodes;
                foreach (XmlNode xn in nodeList)
                {
                    XmlElement xe = (XmlElement)xn;
                    // Only the IsShowFromTask key is read; if it appears more than once, the last
                    // non-empty value wins.
                    if (xe.GetAttribute("key") == "IsShowFromTask")
                    {
                        if (!string.IsNullOrEmpty(xe.GetAttribute("value")))
                        {
                            // The comparison is exact and case-sensitive, so "True" or "1" counts
                            // as false. An empty value leaves all defaults untouched.
                            Boolean showFromTask = xe.GetAttribute("value") == "true";
                            this.tsFromTask.Visible = showFromTask;
                            this.IsObvaNor = showFromTask;
                            if (showFromTask)
                            {
                                // When tasks are the source, every other way of adding items is
                                // hidden: select-add, import, copy-add and manual add.
                                this.menu_SelectAdd.Visible = this.menu_Import.Visible = this.menu_CopyAdd.Visible = this.menu_Add.Visible = false;
                            }
                        }
                    }
                }
            }
            

            InitForm();
        }
        private void menu_ResDelete_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("是否删除当前数据?","提示", 
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information)
                == System.Windows.Forms.DialogResult.Yes) 
            gridView3.DeleteSelectedRows();
        }

        private void menu_DeleteBudgetDetail_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("是否删除当前数据?", "提示", 
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) 
                == System.Windows.Forms.DialogResult.Yes) 
            gridView2.DeleteSelectedRows();
        }

        /// <summary>
        /// The base layout uses FenbaoItemInfoEx for the item grid and BuildRationResInfo for the
        /// resource grid; the rows bound later must match these field names.
        /// </summary>
        public override void InitForm()
        {
            //绑定定义项目成本的数据
            InitForm(typeof(FenbaoItemInfoEx),gridView2);

            //绑定定义项目成本的数据的子项----材料集合-----人工集合------设备集合
            InitForm(typeof(BuildRationResInfo), gridView3);

        }

        /// <summary>
        /// Does nothing when no list is bound. The placeholder row gets a non-contract origin, so
        /// SetFieldModfiyState leaves Price, Code, Name and Units editable and CustomDrawCell
        /// paints it blue. BizObject must be a FenbaoItemListEx, or the Add call below throws.
        /// </summary>
        protected virtual void ManualAddBudgetDetail()
        {
            if (BizObject != null)
            {
                FenbaoItemInfoEx info = new FenbaoItemInfoEx();
                info.Id = Guid.NewGuid().ToString();
                info.Name = "请输入项目名称...";
                info.DataFrom = "签证";


                info.DoMarkAsChild();
                info.DoMarkAsNew();

                (BizObject as FenbaoItemListEx).Add(info);

            }
        }

        /// <summary>
        /// Adds one copy per selected row, in selection order. Amount is not copied, so each copy
        /// starts at the default quantity.
        /// </summary>
        protected virtual void CopyAddBudgetDetail()
        {
            if (BizObject == null) return;

            foreach (int rIndex in gridView2.GetSelectedRows())
            {
                FenbaoItemInfoEx info = (FenbaoItemInfoEx)gridView2.GetRow(rIndex);


                FenbaoItemInfoEx infoNew = new FenbaoItemInfoEx();
                
                infoNew.Id = Guid.NewGuid().ToString();
                infoNew.Name =info.Name;
                infoNew.Code=info.Code;
                infoNew.Units=info.Units;
                infoNew.Price = info.Price;
                infoNew.WorkContent = info.WorkContent;
                infoNew.Memo = info.Memo;
                // Origins map as follows: "合同" and "合同复制" both give "合同复制", and anything else
                // gives "签证复制". Copies of contract rows stay locked in SetFieldModfiyState, but
                // menu_Delete blocks only the exact value "合同", so copies can still be deleted.
                if (info.DataFrom == "合同" || info.DataFrom == "合同复制")
                    infoNew.DataFrom = "合同复制";
                else
                    infoNew.DataFrom = "签证复制";

                // Each cloned resource gets a new Id and is marked dirty and new, so it doesn't
                // share an id with the source item's resources.
                infoNew.SubList = info.SubList.Clone();

                foreach (BuildRationResInfo infoRes in infoNew.SubList)
                {
                    infoRes.Id = Guid.NewGuid().ToString();
                    infoRes.DoMarkDirty();
                    infoRes.DoMarkAsNew();
                }

                infoNew.DoMarkAsChild();
                infoNew.DoMarkAsNew();

                (BizObject as FenbaoItemListEx).Add(infoNew);

            }
        }


        /// <summary>
        /// With no list, both sources are bound to an empty string, which clears the grids. If no
        /// row has focus, GetRow returns null, the cast throws, and the empty catch leaves
        /// ResbindingSource on whatever it held before.
        /// </summary>
        public override void Rebind()
        {
            if (BizObject == null)
            {
                FenbaoDetailListbindingSource.DataSource = "";
                ResbindingSource.DataSource = "";
            }
            else
            {
                try
                {
                    FenbaoDetailListbindingSource.DataSource = BizObject;
                    ResbindingSource.DataSource =
                        ((FenbaoItemInfoEx)gridView2.GetRow(gridView2.FocusedRowHandle)).SubList;
                }
                catch (Exception)
                {
                }
            }
            
        }

        /// <summary>
        /// Order matters. CloseEditor posts the value still in an open cell editor,
        /// UpdateCurrentRow commits that row to its object, and EndEdit then ends pending edits on
        /// the binding sources. Skipping these would lose a value typed into a cell that still has
        /// focus.
        /// </summary>
        public override void ApplyEdit()
        {
            //调用该方法强制更新当前编辑的结果
            gridView2.CloseEditor();
            gridView2.UpdateCurrentRow();

            gridView3.CloseEditor();
            gridView3.UpdateCurrentRow();

            FenbaoDetailListbindingSource.EndEdit();
            ResbindingSource.EndEdit();
        }

        /// <summary>
        /// Clears the view's columns and adds one column for each PropertyBindAttribute found on a
        /// public property of T. Caption, width, visibility and position come from that attribute.
        /// </summary>
        public virtual void InitForm(System.Type T,GridView view)
        {

            view.Columns.Clear();
            System.Reflection.PropertyInfo[] propertyArr = T.GetProperties();
            foreach (System.Reflection.PropertyInfo property in propertyArr)
            {
                System.Attribute[] attrs = System.Attribute.GetCustomAttributes(property);
                foreach (System.Attribute attr in attrs)
                {
                    if (attr is PropertyBindAttribute)
                    {
                        GridColumn column = new GridColumn();
                        column.Name = property.Name;
                        column.FieldName = property.Name;
                        column.Caption = ((PropertyBindAttribute)attr).ColumnName;
                        column.Width = ((PropertyBindAttribute)attr).Width;
                        column.Visible = ((PropertyBindAttribute)attr).Visible;
                        column.VisibleIndex = ((PropertyBindAttribute)attr).Index;
                        // The double negation means the column is read-only when the property
                        // carries at least one PropertyReadOnlyAttribute.
                        column.OptionsColumn.ReadOnly 
                            = !(System.Attribute.GetCustomAttributes(property, typeof(PropertyReadOnlyAttribute)).GetLength(0) == 0);

                        // A summary is set only when exactly one SummaryAttribute is present. The
                        // same type and format feed both the group summary and the footer summary
                        // of the column.
                        if (System.Attribute.GetCustomAttributes(property, typeof(SummaryAttribute)).GetLength(0) == 1)
                        {
                            SummaryAttribute summaryAttr = (SummaryAttribute)System.Attribute.GetCustomAttribute(property, typeof(SummaryAttribute));
                            GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem(
                                (DevExpress.Data.SummaryItemType)summaryAttr.SummaryType, property.Name, column, summaryAttr.FormatString);
                            view.GroupSummary.Add(item);
                            // must specify property for lookAndFeel path to view group summary
                            view.OptionsView.ShowGroupedColumns = true;
                            // must specify property for lookAndFeel path to view footer
                            view.OptionsView.ShowFooter = true;
                            column.SummaryItem.FieldName = column.FieldName;
                            column.SummaryItem.DisplayFormat = summaryAttr.FormatString;
                            column.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)summaryAttr.SummaryType;
                        }

                        // Name and Code are pinned to the left so they stay visible while
                        // scrolling horizontally.
                        if (column.FieldName == "Name"
                            || column.FieldName == "Code"

                            )
                            column.Fixed = FixedStyle.Left;

                        // The button on this editor runs repositoryItemButtonEdit1_ButtonClick,
                        // which can raise the row's PaperVersion to MaxVersion.
                        if (column.FieldName == "PaperVersion")
                            column.ColumnEdit = repositoryItemButtonEdit1;
                          
                        view.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { column });
                    }
                }
            }
        }

        #region 定义项目成本工料机的维护事件

        public FenbaoBudgetContractQueryItem ContractInfo
        {
            get { return _ContractInfo; }
            set { _ContractInfo = value; }
        }

        /// <summary>
        /// Negative handles, which mean no row or a group row, clear the resource grid. Any other
        /// row shows its SubList, and a failing cast is swallowed. Column editability is recomputed
        /// in every case.
        /// </summary>
        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (e.FocusedRowHandle < 0)
                    ResbindingSource.DataSource = "";
                else
                    ResbindingSource.DataSource =
                        ((FenbaoItemInfoEx)gridView2.GetRow(e.FocusedRowHandle)).SubList;
            }
            catch (Exception)
            {
            }

            SetFieldModfiyState();
        }

        /// <summary>
        /// AllowEdit is a column setting, not a row setting, so it is recomputed for the focused
        /// row on each focus change. For example, focusing a "合同复制" row locks Price, Code, Name and
        /// Units, and moving to a "签证" row unlocks them. The paper columns are always locked.
        /// </summary>
        protected virtual void SetFieldModfiyState()
        {
            string dataFrom=(string)gridView2.GetRowCellValue(gridView2.FocusedRowHandle,"DataFrom");

            foreach (GridColumn column in gridView2.Columns)
            {
                if (column.FieldName == "PaperCode")
                    column.OptionsColumn.AllowEdit = false;
                if (column.FieldName == "PaperName")
                    column.OptionsColumn.AllowEdit = false;
                if (column.FieldName == "PaperClass")
                    column.OptionsColumn.AllowEdit = false;


                if (dataFrom == "合同"|| dataFrom=="合同复制")
                {
                    if (column.FieldName == "Price") column.OptionsColumn.AllowEdit = false;
                    if (column.FieldName == "Code") column.OptionsColumn.AllowEdit = false;
                    if (column.FieldName == "Name") column.OptionsColumn.AllowEdit = false;
                    if (column.FieldName == "Units") column.OptionsColumn.AllowEdit = false;
                }
                else 
                {
                    if (column.FieldName == "Price") column.OptionsColumn.AllowEdit = true;
                    if (column.FieldName == "Code") column.OptionsColumn.AllowEdit = true;
                    if (column.FieldName == "Name") column.OptionsColumn.AllowEdit = true;
                    if (column.FieldName == "Units") column.OptionsColumn.AllowEdit = true;
                }
            }


        }

        #endregion

        //定义项目成本子窗口的资源增加、删除按钮事件

        #region 清单资源绑定的事件

        /// <summary>
        /// 资源选择增加
        /// </summary>
        private void menu_ResSelectAdd_Click(object sender, System.EventArgs e)
        {
            SelectResAdd();
        }
        /// <summary>
        /// 资源删除
        /// </summary>
        private void menu_ResDel_Click(object sender, System.EventArgs e)
        {
            // Removes the selected resources of the focused item after confirmation; the change
            // reaches the item's SubList through ResbindingSource.
            if (System.Windows.Forms.MessageBox.Show("确定要删除选择的数据?", "提示", 
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) 
                == System.Windows.Forms.DialogResult.Yes)
                gridView3.DeleteSelectedRows();
        }
        #endregion

        //定义项目成本的增加、删除、工程复制、导出Excel按钮事件
        #region 清单绑定的事件

        /// <summary>
        /// 手工增加
        /// </summary>
        private void menu_Add_Click(object sender, System.EventArgs e)
        {
            // Rebind reattaches the resource grid to the focused item's SubList after the list has
            // changed.
            ManualAddBudgetDetail();

            Rebind();
        }
        /// <summary>
        /// 复制增加
        /// </summary>
        private void menu_CopyAdd_Click(object sender, System.EventArgs e)
        {
            CopyAddBudgetDetail();
            Rebind();
        }
        /// <summary>
        /// Excel导入
        /// </summary>
        protected void menu_Import_Click(object sender, System.EventArgs e)
        {
            ImportData();
        }

        /// <summary>
        /// The base layout reads columns by position: 0 Name, 1 Code, 2 Units, 9 Amount, 10 Price,
        /// 12 WorkContent and 13 Memo. All other columns are ignored.
        /// </summary>
        public virtual void ImportData()
        {
            try
            {
                DataSet temp = PubUtil.ImportExcelToDataSet();

                // A sheet with fewer than 14 columns, or a non-numeric Amount or Price, throws and
                // reaches the message below. Rows added before the failing row stay in the list.
                if (temp != null && temp.Tables.Count > 0)
                {
                    foreach (DataRow row in temp.Tables[0].Rows)
                    {
                        FenbaoItemInfoEx info = new FenbaoItemInfoEx();

                        info.Id = Guid.NewGuid().ToString();

                        if (row[1] != DBNull.Value)
                            info.Code = row[1].ToString();
                        if (row[0] != DBNull.Value)
                            info.Name = row[0].ToString();

                        if (row[2] != DBNull.Value)
                            info.Units = row[2].ToString();

                        if (row[9] != DBNull.Value)
                            info.Amount = Convert.ToDouble(row[9].ToString());

                        if (row[10] != DBNull.Value)
                            info.Price = Convert.ToDouble(row[10].ToString());

                        if (row[12] != DBNull.Value)
                            info.WorkContent = row[12].ToString();

                        if (row[13] != DBNull.Value)
                            info.Memo = row[13].ToString();

                        info.DoMarkAsChild();
                        info.DoMarkAsNew();

                        (BizObject as FenbaoItemListEx).Add(info);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this.ParentForm, "Excel 文件格式不正确: " + ex.Message,
                                "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        /// <summary>
        /// 资源选择增加
        /// </summary>
        protected virtual void SelectResAdd()
        {
            // The wait form is closed in finally, so it disappears even if loading the material
            // dialog throws; that exception then propagates.
            ThreadWaitForm frm = ThreadWaitForm.GetInstance("正在加载材料库，请等待...");
            MatSelectDlg dlg;
            try
            {
                dlg = new MatSelectDlg();
            }
            finally
            {
                if (frm != null) frm.EndWaitForm();
            }
            // Each chosen material becomes a new resource row. It is added through
            // ResbindingSource, so it lands in the focused item's SubList.
            if (dlg.Execute())
            {
                foreach (MatInfo info in dlg)
                {
                    BuildRationResInfo resInfo = new BuildRationResInfo();
                    resInfo.Id = Guid.NewGuid().ToString();

                    resInfo.ResId = info.Id;
                    resInfo.Code = info.Code;
                    resInfo.Name = info.Name;
                    resInfo.ResType = info.Type;
                    resInfo.Units = info.Units;
                    resInfo.Price = (double)info.Price;
                    // Every resource added here is tagged with the same fixed category text.
                    resInfo.FlagName = "材料";
                    resInfo.DoMarkAsChild();
                    resInfo.DoMarkAsNew();
                    ResbindingSource.Add(resInfo);
                }
            }
        }

        /// <summary>
        /// Needs a BaseModifyForm parent for the current project id. The single paper chosen in the
        /// dialog, taken from the Current item of its enumerator, is written to every selected row.
        /// </summary>
        private void menu_BindPaper_Click(object sender, EventArgs e)
        {
            if ( ! (ParentForm is BaseModifyForm)) return;

            SelectDlgForm frm = new SelectDlgForm( 
                new SelectPaperDlg(((BaseModifyForm)ParentForm).Context.CurrPrjInfo.Id));
            if (frm.Execute())
            {
                foreach (int index in gridView2.GetSelectedRows())
                {
                    FenbaoItemInfoEx info = (FenbaoItemInfoEx)gridView2.GetRow(index);
                    info.PaperClass = "图纸";
                    info.PaperCode = ((frm.DataCtrl as System.Collections.IEnumerator).Current as ProjectPaperQueryItemInfo).Code;
                    info.PaperName = ((frm.DataCtrl as System.Collections.IEnumerator).Current as ProjectPaperQueryItemInfo).Name;
                    info.PaperVersion = ((frm.DataCtrl as System.Collections.IEnumerator).Current as ProjectPaperQueryItemInfo).Version;

                }
                // The objects are changed directly rather than through the grid, so the grid is
                // refreshed to show the new values.
                grid_BudgetDetailList.Refresh();
            }
        }

        /// <summary>
        /// The certificate list is limited to the contract of the bound list, so BizObject must
        /// implement IContract. Memo is overwritten with the certificate's content on every
        /// selected row.
        /// </summary>
        private void menu_BindSign_Click(object sender, EventArgs e)
        {
            if (!(ParentForm is BaseModifyForm)) return;

            SelectDlgForm frm = new SelectDlgForm(
                new SelectFenBaoCertificateDlg(
                (BizObject as IContract).ContractId));
            if (frm.Execute())
            {
                foreach (int index in gridView2.GetSelectedRows())
                {
                    FenbaoItemInfoEx info = (FenbaoItemInfoEx)gridView2.GetRow(index);
                    info.PaperClass = "签证";
                    info.PaperId = ((frm.DataCtrl as System.Collections.IEnumerator).Current as FBCertificateQueryInfo).Id;
                    info.PaperCode = ((frm.DataCtrl as System.Collections.IEnumerator).Current as FBCertificateQueryInfo).Code;
                    info.Memo = ((frm.DataCtrl as System.Collections.IEnumerator).Current as FBCertificateQueryInfo).Content;
                }
                grid_BudgetDetailList.Refresh();
            }

        }

        /// <summary>
        /// Clears all seven paper fields on the selected rows without asking first. The menu is
        /// enabled under the same conditions as Delete.
        /// </summary>
        private void menu_CancelBind_Click(object sender, EventArgs e)
        {
            foreach (int index in gridView2.GetSelectedRows())
            {
                FenbaoItemInfoEx info = (FenbaoItemInfoEx)gridView2.GetRow(index);
                info.PaperClass = "";
                info.PaperId = "";
                info.PaperCode = "";
                info.PaperName = "";
                info.PaperSection = "";
                info.PaperVersion = "";
                info.PaperChangeNo = "";

            }
            grid_BudgetDetailList.Refresh();
        }

        private void menu_Delete_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("确定要删除选择的数据?", "提示",
                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                == System.Windows.Forms.DialogResult.Yes)
            {
                // One row whose origin is exactly "合同" stops the whole deletion. For example, with
                // a "签证" row and a "合同" row selected, a warning names the second row and nothing
                // is deleted.
                foreach (int index in gridView2.GetSelectedRows())
                {
                    string dataFrom = (string)gridView2.GetRowCellValue(index, "DataFrom");
                    if (dataFrom == "合同")
                    {
                        string Name=(string)gridView2.GetRowCellValue(index, "Name");
                        System.Windows.Forms.MessageBox.Show("[" + Name + "] 不能删除，可以将工程量改为 0 ", "提示",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        gridView2.SelectRow(index);
                        return;
                    }
                }
                
                this.gridView2.DeleteSelectedRows();
            }
        }

        /// <summary>
        /// gridView3 uses this handler too, so edits in either grid are committed and the parent's
        /// buttons are refreshed.
        /// </summary>
        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ApplyEdit();

            //所有更改操作之后，都应该把父窗体的按钮状态设置一下
            if (ParentForm is ISetActionState)
                (ParentForm as ISetActionState).SetActionState();
        }

        /// <summary>
        /// Shared by both binding sources.
        /// </summary>
        private void CurrentChanged(object sender, EventArgs e)
        {
            ApplyEdit();

            //所有更改操作之后，都应该把父窗体的按钮状态设置一下
            if (ParentForm is ISetActionState)
                (ParentForm as ISetActionState).SetActionState();
        }

        private void CurrentItemChanged(object sender, EventArgs e)
        {
            ApplyEdit();

            //所有更改操作之后，都应该把父窗体的按钮状态设置一下
            if (ParentForm is ISetActionState)
                (ParentForm as ISetActionState).SetActionState();
        }

        /// <summary>
        /// Fires for each item added in the import and select loops, so ApplyEdit and the parent
        /// refresh run once per added row.
        /// </summary>
        private void ListChanged(object sender, ListChangedEventArgs e)
        {
            ApplyEdit();

            //所有更改操作之后，都应该把父窗体的按钮状态设置一下
            if (ParentForm is ISetActionState)
                (ParentForm as ISetActionState).SetActionState();
        }

        /// <summary>
        /// An empty path means the save dialog was cancelled, so nothing is written. The method
        /// returns true in both cases.
        /// </summary>
        public bool Export()
        {

            string path = PubUtil.ShowSaveFileDialog("分包清单", "Microsoft Excel|*.xls");

            if (path != "")
                PubUtil.ExportTo(gridView2, new ExportXlsProvider(path));

            return true;
        }

        /// <summary>
        /// The focused row keeps its default drawing, and Rate is left to draw as a progress bar.
        /// Every other cell has its text drawn gray for contract-origin rows and blue otherwise,
        /// and setting Handled stops the default drawing.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            System.Drawing.Rectangle r = e.Bounds;

            if (e.RowHandle == gridView2.FocusedRowHandle) return;
            if (e.Column.FieldName == "Rate") return;
            string dataFrom = (string)gridView2.GetRowCellValue(e.RowHandle, "DataFrom");

            Brush defaultBrush;
            if (dataFrom == "合同" || dataFrom == "合同复制")
            {
                defaultBrush = Brushes.Gray;
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, defaultBrush);
                e.Handled = true;
            }else
            {
                defaultBrush = Brushes.Blue;
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, defaultBrush);
                e.Handled = true;
            }

            // Red text is drawn over the gray or blue text when PaperVersion sorts before
            // MaxVersion as a culture-aware string. The test is on text, not numbers: "10" against
            // "9" compares as smaller, so the cell turns red.
            if(e.Column.FieldName == "PaperVersion")
                if ( string.Compare( ((gridView2.GetRow(e.RowHandle) as IPaperVersion).PaperVersion) 
                    , (gridView2.GetRow(e.RowHandle) as IPaperVersion).MaxVersion) <0)
            {
                defaultBrush = Brushes.Red;
                e.Appearance.DrawString(e.Cache, e.DisplayText, r, defaultBrush);
                e.Handled = true;
            }

        }


        /// <summary>
        /// The add-type menus need only a parent implementing IAuthorization whose CanModify
        /// returns true. Delete and both bind menus also need at least one selected item row, and
        /// CancelBind copies Delete's state.
        /// </summary>
        public override void SetActionState()
        {
            try
            {

                menu_Add.Enabled =
                    ParentForm is IAuthorization &&
                    (ParentForm as IAuthorization).CanModify();
                menu_CopyAdd.Enabled = menu_Add.Enabled;
                this.menu_Import.Enabled = menu_Add.Enabled;
                this.menu_SelectAdd.Enabled = menu_Add.Enabled;


                menu_Delete.Enabled =
                    ParentForm is IAuthorization &&
                    (ParentForm as IAuthorization).CanModify() &&
                    gridView2.SelectedRowsCount > 0;

                menu_BindPaper.Enabled =
                    ParentForm is IAuthorization &&
                    (ParentForm as IAuthorization).CanModify() &&
                    gridView2.SelectedRowsCount > 0;

                menu_BindSign.Enabled =
                    ParentForm is IAuthorization &&
                    (ParentForm as IAuthorization).CanModify() &&
                    gridView2.SelectedRowsCount > 0;

                // The resource menus also need a non-empty item list, and resource delete needs
                // selected resource rows. An exception anywhere is swallowed, leaving the
                // remaining menus in their previous state.
                menu_ResDel.Enabled =
                    ParentForm is IAuthorization &&
                    (ParentForm as IAuthorization).CanModify() && gridView3.SelectedRowsCount > 0
                     && BizObject != null && (BizObject as System.ComponentModel.IBindingList).Count > 0;
                menu_ResSelectAdd.Enabled =
                    ParentForm is IAuthorization &&
                    (ParentForm as IAuthorization).CanModify()
                    && BizObject != null && (BizObject as System.ComponentModel.IBindingList).Count > 0;

                menu_CancelBind.Enabled = menu_Delete.Enabled;

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Both context menus use this handler, so menu states are recomputed each time either menu
        /// opens.
        /// </summary>
        private void menu_ResList_Opening(object sender, CancelEventArgs e)
        {
            SetActionState();
        }

        /// <summary>
        /// Acts only with modify rights and only when the focused row's PaperVersion sorts before
        /// MaxVersion. After confirmation, the row's version is set to MaxVersion, which stops the
        /// red drawing.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ParentForm is IAuthorization &&
                    (ParentForm as IAuthorization).CanModify())
            {

                if (string.Compare((gridView2.GetFocusedRow() as IPaperVersion).PaperVersion
                    , (gridView2.GetFocusedRow() as IPaperVersion).MaxVersion) < 0)
                    if (System.Windows.Forms.MessageBox.Show("确认工程量已更新到最新版本图号?", "提示",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.Yes)

                        (gridView2.GetFocusedRow() as IPaperVersion).PaperVersion =
                            (gridView2.GetFocusedRow() as IPaperVersion).MaxVersion;
            }
        }

        private void menu_SelectAdd_Click(object sender, EventArgs e)
        {
            SelectAddFee();
            // The bindings are reset with false because values changed but the schema did not, so
            // the grid redraws the new rows.
            FenbaoDetailListbindingSource.ResetBindings(false);
        }

        /// <summary>
        /// 从人材机中选取费用项目
        /// </summary>
        protected virtual void SelectAddFee()
        {
          
            
            if (ContractInfo == null) return;

            
            // The two checks are independent. Labour and professional subcontracts each open their
            // own dialog for the contract's project, and any other type adds nothing.
            if (ContractInfo.FenbaoType == "劳务分包")
            {
                SelectManFenbaoItemListDlgEx dlgMan = new SelectManFenbaoItemListDlgEx(ContractInfo.PrjId);
                SelectDlgForm frmMan = new SelectDlgForm(dlgMan);
                if (frmMan.Execute())
                {
                   

                    foreach (FenbaoItemInfo info in dlgMan)
                    {
                        FenbaoItemInfoEx infoNew = new FenbaoItemInfoEx();

                        infoNew.Id = Guid.NewGuid().ToString();

                        infoNew.Code = info.Code;
                        infoNew.Name = info.Name;
                        infoNew.Amount = info.Amount;
                        infoNew.Price = info.Price;
                        infoNew.TotalPrice = info.TotalPrice;
                        infoNew.WorkContent = info.WorkContent;

                        infoNew.Memo = info.Memo;
                        infoNew.DoMarkAsChild();
                        infoNew.DoMarkAsNew();

                        (BizObject as FenbaoItemListEx).Add(infoNew);

                    }
                }
            }
            if (ContractInfo.FenbaoType == "专业分包")
            {
                SelectProjectFenbaoItemListDlgEx dlgRes = new SelectProjectFenbaoItemListDlgEx(ContractInfo.PrjId);
                SelectDlgForm frmRes = new SelectDlgForm(dlgRes);
                if (frmRes.Execute())
                {
                    foreach (FenbaoItemInfo info in dlgRes)
                    {
                        FenbaoItemInfoEx infoNew = new FenbaoItemInfoEx();

                        infoNew.Id = Guid.NewGuid().ToString();

                        infoNew.Code = info.Code;
                        infoNew.Name = info.Name;
                        infoNew.Amount = info.Amount;
                        infoNew.Price = info.Price;
                        infoNew.TotalPrice = info.TotalPrice;
                        infoNew.WorkContent = info.WorkContent;

                        

                        infoNew.Memo = info.Memo;
                        infoNew.DoMarkAsChild();
                        infoNew.DoMarkAsNew();

                        (BizObject as FenbaoItemListEx).Add(infoNew);
                    }
                }

            }
        }



        /// <summary>
        /// The wait form is closed in finally, so a failure while building the task dialog still
        /// closes it before the exception propagates.
        /// </summary>
        private void tsFromTask_Click(object sender, EventArgs e)
        {
            ThreadWaitForm frm = null;
            TaskSelectDlg dlg = null;
            try
            {
                frm = ThreadWaitForm.GetInstance("数据正在加载中...");
                dlg = new TaskSelectDlg();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (frm != null) frm.EndWaitForm();
            }
            if (dlg.Execute())
            {
                // Each chosen task becomes a new item with Code, Name, Unit, TaskContent and Memo
                // copied. Amount and Price keep their defaults.
                foreach (TaskInfo info in dlg)
                {
                    FenbaoItemInfoEx infoNew = new FenbaoItemInfoEx();

                    infoNew.Id = Guid.NewGuid().ToString();

                    infoNew.Code = info.Code;
                    infoNew.Name = info.Name;
                    infoNew.Units = info.Unit;
                    infoNew.WorkContent = info.TaskContent;

                    infoNew.Memo = info.Memo;
                    infoNew.DoMarkAsChild();
                    infoNew.DoMarkAsNew();

                    (BizObject as FenbaoItemListEx).Add(infoNew);
                }
            }
        }

        /// <summary>
        /// Disposing components releases the context menus and binding sources that were registered
        /// with the container.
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
        /// Wires the shared handlers: both context menus open through menu_ResList_Opening, both
        /// binding sources use the same change handlers, and gridView3 reuses gridView2's
        /// CellValueChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menu_BudgetDetailList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_SelectAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_CopyAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Line1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_BindPaper = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_BindSign = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_CancelBind = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Line2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grid_BudgetDetailList = new DevExpress.XtraGrid.GridControl();
            this.FenbaoDetailListbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.grid_ResList = new DevExpress.XtraGrid.GridControl();
            this.menu_ResList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_ResSelectAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_ResDel = new System.Windows.Forms.ToolStripMenuItem();
            this.ResbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tsFromTask = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_BudgetDetailList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_BudgetDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FenbaoDetailListbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ResList)).BeginInit();
            this.menu_ResList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // menu_BudgetDetailList
            // 
            this.menu_BudgetDetailList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Add,
            this.menu_SelectAdd,
            this.menu_CopyAdd,
            this.tsFromTask,
            this.menu_Import,
            this.menu_Line1,
            this.menu_BindPaper,
            this.menu_BindSign,
            this.menu_CancelBind,
            this.menu_Line2,
            this.menu_Delete});
            this.menu_BudgetDetailList.Name = "contextMenuStrip1";
            this.menu_BudgetDetailList.Size = new System.Drawing.Size(153, 236);
            this.menu_BudgetDetailList.Opening += new System.ComponentModel.CancelEventHandler(this.menu_ResList_Opening);
            // 
            // menu_Add
            // 
            this.menu_Add.Name = "menu_Add";
            this.menu_Add.Size = new System.Drawing.Size(152, 22);
            this.menu_Add.Text = "增加清单(&A)";
            this.menu_Add.Click += new System.EventHandler(this.menu_Add_Click);
            // 
            // menu_SelectAdd
            // 
            this.menu_SelectAdd.Name = "menu_SelectAdd";
            this.menu_SelectAdd.Size = new System.Drawing.Size(152, 22);
            this.menu_SelectAdd.Text = "选择增加(&S)";
            this.menu_SelectAdd.Click += new System.EventHandler(this.menu_SelectAdd_Click);
            // 
            // menu_CopyAdd
            // 
            this.menu_CopyAdd.Name = "menu_CopyAdd";
            this.menu_CopyAdd.Size = new System.Drawing.Size(152, 22);
            this.menu_CopyAdd.Text = "复制增加(&C)";
            this.menu_CopyAdd.Click += new System.EventHandler(this.menu_CopyAdd_Click);
            // 
            // menu_Import
            // 
            this.menu_Import.Name = "menu_Import";
            this.menu_Import.Size = new System.Drawing.Size(152, 22);
            this.menu_Import.Text = "Excel导入(&I)...";
            this.menu_Import.Click += new System.EventHandler(this.menu_Import_Click);
            // 
            // menu_Line1
            // 
            this.menu_Line1.Name = "menu_Line1";
            this.menu_Line1.Size = new System.Drawing.Size(149, 6);
            // 
            // menu_BindPaper
            // 
            this.menu_BindPaper.Name = "menu_BindPaper";
            this.menu_BindPaper.Size = new System.Drawing.Size(152, 22);
            this.menu_BindPaper.Text = "绑定图纸(&T)...";
            this.menu_BindPaper.Click += new System.EventHandler(this.menu_BindPaper_Click);
            // 
            // menu_BindSign
            // 
            this.menu_BindSign.Name = "menu_BindSign";
            this.menu_BindSign.Size = new System.Drawing.Size(152, 22);
            this.menu_BindSign.Text = "绑定签证(Q)...";
            this.menu_BindSign.Click += new System.EventHandler(this.menu_BindSign_Click);
            // 
            // menu_CancelBind
            // 
            this.menu_CancelBind.Name = "menu_CancelBind";
            this.menu_CancelBind.Size = new System.Drawing.Size(152, 22);
            this.menu_CancelBind.Text = "取消绑定(&X)";
            this.menu_CancelBind.Click += new System.EventHandler(this.menu_CancelBind_Click);
            // 
            // menu_Line2
            // 
            this.menu_Line2.Name = "menu_Line2";
            this.menu_Line2.Size = new System.Drawing.Size(149, 6);
            // 
            // menu_Delete
            // 
            this.menu_Delete.Name = "menu_Delete";
            this.menu_Delete.Size = new System.Drawing.Size(152, 22);
            this.menu_Delete.Text = "删除清单(&D)";
            this.menu_Delete.Click += new System.EventHandler(this.menu_Delete_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitContainerControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(829, 434);
            this.panelControl1.TabIndex = 7;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.splitContainerControl2.Panel1.Controls.Add(this.grid_BudgetDetailList);
            this.splitContainerControl2.Panel1.ShowCaption = true;
            this.splitContainerControl2.Panel1.Text = "分包清单明细";
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel2.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.splitContainerControl2.Panel2.Controls.Add(this.grid_ResList);
            this.splitContainerControl2.Panel2.ShowCaption = true;
            this.splitContainerControl2.Panel2.Text = "单位材料限额";
            this.splitContainerControl2.Size = new System.Drawing.Size(829, 434);
            this.splitContainerControl2.SplitterPosition = 155;
            this.splitContainerControl2.TabIndex = 6;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // grid_BudgetDetailList
            // 
            this.grid_BudgetDetailList.ContextMenuStrip = this.menu_BudgetDetailList;
            this.grid_BudgetDetailList.DataSource = this.FenbaoDetailListbindingSource;
            this.grid_BudgetDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_BudgetDetailList.Location = new System.Drawing.Point(0, 0);
            this.grid_BudgetDetailList.MainView = this.gridView2;
            this.grid_BudgetDetailList.Name = "grid_BudgetDetailList";
            this.grid_BudgetDetailList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemProgressBar1});
            this.grid_BudgetDetailList.Size = new System.Drawing.Size(829, 273);
            this.grid_BudgetDetailList.TabIndex = 5;
            this.grid_BudgetDetailList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // FenbaoDetailListbindingSource
            // 
            this.FenbaoDetailListbindingSource.CurrentChanged += new System.EventHandler(this.CurrentChanged);
            this.FenbaoDetailListbindingSource.CurrentItemChanged += new System.EventHandler(this.CurrentItemChanged);
            this.FenbaoDetailListbindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.ListChanged);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grid_BudgetDetailList;
            this.gridView2.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", null, "(合价={0})")});
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsDetail.ShowDetailTabs = false;
            this.gridView2.OptionsDetail.SmartDetailExpand = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // grid_ResList
            // 
            this.grid_ResList.ContextMenuStrip = this.menu_ResList;
            this.grid_ResList.DataSource = this.ResbindingSource;
            this.grid_ResList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_ResList.Location = new System.Drawing.Point(0, 0);
            this.grid_ResList.MainView = this.gridView3;
            this.grid_ResList.Name = "grid_ResList";
            this.grid_ResList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3,
            this.repositoryItemMemoEdit3});
            this.grid_ResList.Size = new System.Drawing.Size(829, 155);
            this.grid_ResList.TabIndex = 6;
            this.grid_ResList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // menu_ResList
            // 
            this.menu_ResList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_ResSelectAdd,
            this.toolStripSeparator1,
            this.menu_ResDel});
            this.menu_ResList.Name = "contextMenuStrip1";
            this.menu_ResList.Size = new System.Drawing.Size(116, 54);
            this.menu_ResList.Opening += new System.ComponentModel.CancelEventHandler(this.menu_ResList_Opening);
            // 
            // menu_ResSelectAdd
            // 
            this.menu_ResSelectAdd.Name = "menu_ResSelectAdd";
            this.menu_ResSelectAdd.Size = new System.Drawing.Size(115, 22);
            this.menu_ResSelectAdd.Text = "增加(&A)";
            this.menu_ResSelectAdd.Click += new System.EventHandler(this.menu_ResSelectAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(112, 6);
            // 
            // menu_ResDel
            // 
            this.menu_ResDel.Name = "menu_ResDel";
            this.menu_ResDel.Size = new System.Drawing.Size(115, 22);
            this.menu_ResDel.Text = "删除(&D)";
            this.menu_ResDel.Click += new System.EventHandler(this.menu_ResDel_Click);
            // 
            // ResbindingSource
            // 
            this.ResbindingSource.CurrentChanged += new System.EventHandler(this.CurrentChanged);
            this.ResbindingSource.CurrentItemChanged += new System.EventHandler(this.CurrentItemChanged);
            this.ResbindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.ListChanged);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grid_ResList;
            this.gridView3.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "Name", null, "共计{0}条")});
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // tsFromTask
            // 
            this.tsFromTask.Name = "tsFromTask";
            this.tsFromTask.Size = new System.Drawing.Size(152, 22);
            this.tsFromTask.Text = "选择工序(&G)";
            this.tsFromTask.Click += new System.EventHandler(this.tsFromTask_Click);
            // 
            // FenbaoBudgetDetailListModifyCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.panelControl1);
            this.Name = "FenbaoBudgetDetailListModifyCtrl";
            this.Size = new System.Drawing.Size(829, 434);
            this.menu_BudgetDetailList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_BudgetDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FenbaoDetailListbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ResList)).EndInit();
            this.menu_ResList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ResbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
