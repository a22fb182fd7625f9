/*
 * Shows a category tree and, beside it, a grid of the material records for the focused category.
 * Moving the focus in the tree calls RefreashDate, which loads the records by category Id into
 * List; Rebind then puts List into bindingSource1 and ends with SetActionState, so every grid
 * reload re-checks which buttons are enabled. Toolbar buttons and both context menus go to shared
 * methods that add sibling or child categories, rename or delete them, and add, edit or delete
 * material records. Each method saves through the business object and then refreshes the tree or
 * the grid. Pressing Enter in the tree's search box swaps the tree between a cloned full list
 * (bak_list) and SelectResourceList, which holds the name matches. Categories added or deleted
 * while results are shown are copied into bak_list as well.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Jalvovia.BaseForm;
using Jalvovia.Dlg;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using Csla;
using Jalvovia.Core;
using Jalvovia.FoundationForm.MatDicInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Jalvovia.FoundationForm
{
    public partial class MatResourceForm : BaseModifyFormEx
    {
        #region 字段

        /// <summary>
        /// Last text searched with Enter in textEdit1. Pressing Enter again with the same text does
        /// nothing, and because the field starts empty, Enter on an empty box before any search is
        /// also ignored.
        /// </summary>
        private string old_condition = string.Empty;//查询条件原始值

        #endregion

        #region 属性

        /// <summary>
        /// Null until the first non-empty search. While the tree shows SelectResourceList, category
        /// adds and deletes are applied to this backup too, so they are still there when the full
        /// tree comes back.
        /// </summary>
        protected ResourceDirListEx bak_list = null;//原资源列表备份，在查询时使用

        /// <summary>
        /// The material records bound to the grid. RefreashDate and GetDataByFilter set it, and
        /// Rebind copies it into bindingSource1.
        /// </summary>
        public MatInfoListEx List
        {
            set;
            get;
        }

        #endregion

        private List<int> UnfitNodesID = new List<int>();
        /// <summary>
        /// A single instance reused by every search. Other methods compare TreeCtrl.Bizobject to it
        /// by reference to tell whether the tree is showing search results.
        /// </summary>
        private Jalvovia.FoundationBiz.ResourceDirListEx SelectResourceList = new ResourceDirListEx();

        public MatResourceForm()
        {
            InitializeComponent();
            // The loop runs after InitGridView so it works on the columns that call set up. It
            // pins Name to the left and gives the four price fields a numeric format.
            DevGridAppUtil.InitGridView(this.gridView1, typeof(MatInfoEx));
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in this.gridView1.Columns)
            {
                if (item.FieldName == "Name")
                    item.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                if (item.FieldName == "BudgetPrice" || item.FieldName == "CompanyPrice" || item.FieldName == "CompanyPrice1" || item.FieldName == "AvgPrice")
                {
                    item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // "{0:n}" adds group separators and two decimals, so 1234.5 shows as 1,234.50
                    // under en-US. Zero prices are blanked separately in gridView1_CustomDrawCell.
                    item.DisplayFormat.FormatString = "{0:n}";
                }
            }
            // The tree control is built here rather than in the designer. Its state images come
            // from imageList2 and are picked per node by treeList1_GetStateImage.
            TreeCtrl = new TreeBEditCtl<ResourceDirListEx, ResourceDirItemEx>();
            TreeCtrl.treeList1.StateImageList = imageList2;
            TreeCtrl.treeList1.GetStateImage += new GetStateImageEventHandler(treeList1_GetStateImage);
            
            // The full category list loaded at construction. A later search clones this list into
            // bak_list.
            TreeCtrl.Bizobject = ResourceDirListEx.Get();
            this.panelControl2.Controls.Add(TreeCtrl);
            TreeCtrl.Dock = DockStyle.Fill;

            // Every change of focus reloads the grid through RefreashDate.
            TreeCtrl.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            TreeCtrl.treeList1.ContextMenuStrip = this.contextMenuStrip2;//为类别树添加右键菜单

            // Sets the enabled states before any grid data is bound.
            this.SetActionState();
        }

        /// <summary>
        /// Picks the imageList2 index. A node with children gets 0 when collapsed and unfocused, 2
        /// when collapsed and focused, 1 when expanded and unfocused, and 3 when expanded and
        /// focused. A leaf always gets 4, whatever its focus.
        /// </summary>
        private void treeList1_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            if (e.Node.HasChildren)
            {
                if (e.Node.Expanded)
                {
                    if (e.Node.Focused) e.NodeImageIndex = 3; else e.NodeImageIndex = 1;
                }
                else
                {
                    if (e.Node.Focused) e.NodeImageIndex = 2; else e.NodeImageIndex = 0;
                }
            }
            else
            {
                e.NodeImageIndex = 4;
            }
        }

        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            RefreashDate();
        }

        /// <summary>
        /// 重新获取数据
        /// </summary>
        public void RefreashDate()
        {
            // When no category is focused, nothing is reloaded and the grid keeps its previous
            // List.
            ResourceDirItemEx resourceDitItemEx = TreeCtrl.Current;

            if (resourceDitItemEx != null)
            {
                // A fresh MatInfoListEx serves as the query criteria, with only MID set to the
                // focused category's Id. The list that Get returns replaces List and is bound to
                // the grid.
                MatInfoListEx criteria=new MatInfoListEx();
                criteria.MID = resourceDitItemEx.Id;
                MatInfoListEx matInfoList = MatInfoListEx.Get(criteria);
                this.List = matInfoList;
                this.Rebind();

                // After a reload, the focused node and its whole subtree are expanded.
                setNodeExpanded();
            }
        }

        /// <summary>
        /// 根据检索条件过滤数据
        /// </summary>
        public void GetDataByFilter()
        {
            // Runs on every EditValueChanged of the toolbar box. Empty text returns early and
            // leaves the grid as it was.
            string filter = barEditItem1.EditValue.ToString();

            if (filter==string.Empty)
            {
                return;
            }

            MatInfoListEx matInfoList = null;
            ThreadWaitForm f1 = null;
            try
            {
                // A wait form is shown while GetByFilter runs. The finally block closes it on
                // success or exception, and after an exception List is not replaced.
                f1 = ThreadWaitForm.GetInstance("正在获取数据...");
                matInfoList = MatInfoListEx.GetByFilter(filter);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (f1 != null)
                    f1.EndWaitForm();
            }

            // The filter result replaces List regardless of which category is focused. The focused
            // node is then expanded, as in RefreashDate.
            this.List = matInfoList;
            this.Rebind();

            setNodeExpanded();
        }

        #region 实现父类方法

        /// <summary>
        /// Called after every change to the grid data, so the binding and the button states always
        /// follow List.
        /// </summary>
        public override void Rebind()
        {
            this.bindingSource1.DataSource = this.List;
            this.SetActionState();
        }

        /// <summary>
        /// Commits any pending row edit held by bindingSource1 into its current item.
        /// </summary>
        public void ApplyEdit()
        {
            this.bindingSource1.EndEdit();
        }

        /// <summary>
        /// ExpandAll opens the focused node and every node below it. Nothing happens when no node
        /// is focused.
        /// </summary>
        private void setNodeExpanded()
        {
            if (TreeCtrl.treeList1.FocusedNode != null)
            {
                TreeCtrl.treeList1.FocusedNode.ExpandAll();
            }
        }

        /// <summary>
        /// 增加树节子类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddSubClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AddSubClass();
        }

        /// <summary>
        /// 增加子类
        /// </summary>
        public void AddSubClass()
        {
            // A focused category is required because the new node's parent code is taken from it.
            if (TreeCtrl.Current == null) return;
            ResourceDicForm fRes = new ResourceDicForm();//子类
            if (fRes.ShowDialog() == DialogResult.OK)
            {
                ResourceDirItemEx item = EditTreeInfo<ResourceDirItemEx>.New();
                // Setting the parent code to the focused node's own Wbs makes the new node its
                // child. AddClass copies the focused node's Pwbs instead, which gives a sibling.
                item.Pwbs = TreeCtrl.Current.Wbs;//当前选中节点wbs为新增加节点的父编码                    
                item.Name = fRes.NewName;
                item.Code = fRes.NewCode;
                item.ZJCode = fRes.ZJCode;
                item.ApplyEdit();
                // Save returns the saved object, which replaces item. DoMarkAsOld then marks it as
                // an existing record before it is added to the tree list.
                item = item.Save();
                item.DoMarkAsOld();
                TreeCtrl.Bizobject.Add(item);
                // The add also goes to bak_list when the tree shows search results, so the new
                // category survives a return to the full tree.
                if (this.bak_list != null && TreeCtrl.Bizobject == SelectResourceList)
                    this.bak_list.Add(item);
            }
        }

        public override void SetActionState()
        {
            // Category buttons follow TreeCtrl.Current and row buttons follow the grid selection.
            // The second block overrides the edit and delete row items in both branches. For
            // example, with no category focused but a row selected, btnEditDic and btnDelDic end
            // up enabled.
            if (TreeCtrl.Current == null)
            {
                this.btnAddSubClass.Enabled = this.btnDel.Enabled = this.btnAddDic.Enabled = this.btnEditDic.Enabled = this.btnReName.Enabled = this.btnDelDic.Enabled = false;
                this.tsAddDic.Enabled = this.tsEditDic.Enabled = this.tsDelDic.Enabled = false;
            }
            else
            {
                this.btnAddSubClass.Enabled = this.btnDel.Enabled = this.btnAddDic.Enabled = this.btnReName.Enabled = true;
                this.tsAddDic.Enabled = true;
            }
            if (gridView1.GetSelectedRows().Length > 0)
            {
                this.btnDelDic.Enabled = this.btnEditDic.Enabled = true;
                this.tsDelDic.Enabled = this.tsEditDic.Enabled = true;

            }
            else
            {
                this.btnDelDic.Enabled = this.btnEditDic.Enabled = false;
                this.tsDelDic.Enabled = this.tsEditDic.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// 增加树的节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AddClass();            
        }

        /// <summary>
        /// 增加树的节点
        /// </summary>
        public void AddClass()
        {
            ResourceDicForm fRes = new ResourceDicForm();//添加同级类
            if (fRes.ShowDialog() == DialogResult.OK)
            {
                ResourceDirItemEx item = EditTreeInfo<ResourceDirItemEx>.New();
                // With nothing focused, the parent code is empty. Otherwise the new node copies
                // the focused node's Pwbs so it sits beside that node.
                if (TreeCtrl.Current == null)
                    item.Pwbs = "";
                else
                    item.Pwbs = TreeCtrl.Current.Pwbs;//同级节点的父编码与当前节点相同
                item.Name = fRes.NewName;
                item.Code = fRes.NewCode;
                item.ZJCode = fRes.ZJCode;      //物资类别
                item.ApplyEdit();
                item = item.Save();
                item.DoMarkAsOld();
                TreeCtrl.Bizobject.Add(item);
                if (this.bak_list != null && TreeCtrl.Bizobject == SelectResourceList)
                    this.bak_list.Add(item);
                this.SetActionState();
            }
        }

        /// <summary>
        /// 删除树节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DelClass();
        }

        public void DelClass()
        {
            // Button2 (Cancel) is the default, so pressing Enter on the prompt does not delete.
            if (MessageBox.Show("确定要删除吗?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // A category can be deleted only when it has no child nodes and the material list
                // loaded here for the focused category is empty.
                if (TreeCtrl.Current == null) return;
                MatInfoListEx criteria = new MatInfoListEx();
                criteria.MID = TreeCtrl.Current.Id;
                // The record count is fetched again with the same MID criteria as RefreashDate,
                // rather than taken from List.
                MatInfoListEx mats = MatInfoListEx.Get(criteria);
                if (TreeCtrl.treeList1.FocusedNode.HasChildren)
                {
                    MessageBox.Show("该节点下有子节点，不能删除", "提示");
                }
                else if (mats != null && mats.Count > 0)
                {
                    MessageBox.Show("该节点下有内容，不能删除", "提示");
                }
                else
                {
                    // The item is marked dirty and deleted before Save, so the save acts as a
                    // delete.
                    TreeCtrl.Current.DoMarkDirty();
                    TreeCtrl.Current.DoMarkDeleted();
                    TreeCtrl.Current.ApplyEdit();
                    TreeCtrl.Current.Save();
                    TreeCtrl.Current.DoMarkAsChild();

                    // Current is read once into delItem, so the same object is removed from both
                    // Bizobject and bak_list even if the removal moves the focus.
                    ResourceDirItemEx delItem = TreeCtrl.Current;
                    TreeCtrl.Bizobject.Remove(delItem);
                    if (this.bak_list != null && TreeCtrl.Bizobject == SelectResourceList)
                        this.bak_list.Remove(delItem);

                    this.SetActionState();
                }
            }
        }

        /// <summary>
        /// 资源项前提下节点重命名功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReName_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ReName();
        }

        public void ReName()
        {
            // The dialog opens pre-filled with the current Name, Code and ZJCode, and all three
            // are edited together.
            if (TreeCtrl.Current == null) return;
            ResourceDicForm fRes = new ResourceDicForm(TreeCtrl.Current.Name, TreeCtrl.Current.Code, TreeCtrl.Current.ZJCode);// 资源项重命名
            fRes.Text = "编辑类别";
            if (fRes.ShowDialog() == DialogResult.OK)
            {
                if (fRes.NewName == TreeCtrl.Current.Name && fRes.NewCode == TreeCtrl.Current.Code && fRes.ZJCode == TreeCtrl.Current.ZJCode) return; //没作改变，不用保存
                TreeCtrl.Current.Name = fRes.NewName;
                TreeCtrl.Current.Code = fRes.NewCode;
                //物资类别
                TreeCtrl.Current.ZJCode = fRes.ZJCode;
                // Marking the item old and dirty makes the Csla Save update the existing record
                // rather than insert a new one.
                TreeCtrl.Current.DoMarkAsOld();
                TreeCtrl.Current.DoMarkDirty();
                TreeCtrl.Current.ApplyEdit();
                TreeCtrl.Current.Save();
                TreeCtrl.Current.DoMarkClean();

                // Rebinds the tree so the changed name and code are shown.
                TreeCtrl.Rebind();
                this.SetActionState();
            }
        }

        /// <summary>
        /// 在资源列表右键菜单上增加资源项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsAddDic_Click(object sender, EventArgs e)
        {
            AddDicItem();
        }

        public virtual void AddDicItem()
        {
            // MID and MCode come from the focused category. SetActionState enables btnAddDic and
            // tsAddDic only while a category is focused.
            MatInfoEx resource = BaseInstanceBiz<MatInfoEx>.New();
            resource.MID = TreeCtrl.Current.Id;
            resource.MCode = TreeCtrl.Current.Code;

            MatDataForm f = new MatDataForm(false);
            MatInfoEx e = new MatInfoEx();
            e.Code = resource.MCode;
            // The new code is the category code followed by the Code returned for a probe that
            // carries the category code. For example, category "01" and a returned "005" give
            // "01005".
            resource.Code = resource.MCode + MatInfoEx.GetCodeByMCode(e).Code;
            f.BizObject = resource;
            
            f.Rebind();
            // The dialog result is not checked, and the grid is reloaded from the focused category
            // either way.
            f.ShowDialog();
            RefreashDate();
        }

        private void tsEditDic_Click(object sender, EventArgs e)
        {
            this.EditDicItem();
        }

        public virtual void EditDicItem()
        {
            if (gridView1.GetSelectedRows().Length > 0)
            {
                // The check is on selected rows, but the record edited is the focused row.
                MatInfoEx matInfo = gridView1.GetFocusedRow() as MatInfoEx;
                
                MatDataForm f = new MatDataForm(true);
                f.BizObject = matInfo;
                f.Rebind();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The object held by the dialog is taken back. It is marked old and dirty so
                    // Save updates it, and then the grid is rebound.
                    matInfo = f.BizObject;
                    matInfo.DoMarkAsOld();
                    matInfo.DoMarkDirty();
                    matInfo.ApplyEdit();
                    matInfo.Save();
                    this.Rebind();
                }
            }
        }

        private void tsDelDic_Click(object sender, EventArgs e)
        {
            this.DelDicItem();
        }

        private void DelDicItem()
        {
            if (MessageBox.Show("确定要删除吗?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // The confirmation comes before the check for a selected row. The focused row is
                // the one deleted.
                if (gridView1.GetSelectedRows().Length <= 0) return;
                MatInfoEx resource = gridView1.GetFocusedRow() as MatInfoEx;

                resource.DoMarkDirty();
                resource.DoMarkDeleted();
                resource.ApplyEdit();
                resource.Save();
                resource.DoMarkAsChild();

                // After the save-as-delete, the row is taken out of the grid view, and Rebind
                // re-checks the buttons.
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
                this.Rebind();
            }
        }

        private void btnAddDic_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddDicItem();
        }

        private void btnEditDic_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.EditDicItem();
        }

        private void btnDelDic_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DelDicItem();
        }

        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // A zero price is drawn as blank text. The unboxing cast requires these four columns
            // to hold decimal values.
            if (e.Column.FieldName == "BudgetPrice" || e.Column.FieldName == "CompanyPrice" || e.Column.FieldName == "CompanyPrice1" || e.Column.FieldName == "AvgPrice")
            {
                if ((decimal)e.CellValue == 0) e.DisplayText = "";
            }
        }

        /// <summary>
        /// 全部展开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAllExpend_Click(object sender, EventArgs e)
        {
            TreeCtrl.treeList1.ExpandAll();
        }

        /// <summary>
        /// 节点展开收合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnNodeExpend_Click(object sender, EventArgs e)
        {
            // An expanded node is collapsed on its own, and its children keep their own states. A
            // collapsed node is opened with ExpandAll, which opens every node below it too.
            if (TreeCtrl.treeList1.FocusedNode == null) return;
            if (TreeCtrl.treeList1.FocusedNode.Expanded)
                TreeCtrl.treeList1.FocusedNode.Expanded = false;
            else
                TreeCtrl.treeList1.FocusedNode.ExpandAll();
        }

        /// <summary>
        /// 在类别树右键菜单上增加类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnAddCalss_Click(object sender, EventArgs e)
        {
            this.AddClass();
        }

        /// <summary>
        /// 在类别树右键菜单上增加子类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAddSubClass_Click(object sender, EventArgs e)
        {
            this.AddSubClass();
        }

        /// <summary>
        /// 在类别树右键菜单上删除类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnDel_Click(object sender, EventArgs e)
        {
            this.DelClass();
        }

        /// <summary>
        /// 在类别树右键菜单上重名名类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnReName_Click(object sender, EventArgs e)
        {
            this.ReName();
        }

        /// <summary>
        /// 在类别树右键菜单上复制Id
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnCopyId_Click(object sender, EventArgs e)
        {
            if (TreeCtrl.Current == null) return;
            // Puts the focused category's Id on the clipboard.
            Clipboard.SetDataObject(TreeCtrl.Current.Id);
        }

        /// <summary>
        /// 在类别树右键菜单上菜单上折叠所有节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnCollapse_Click(object sender, EventArgs e)
        {
            TreeCtrl.treeList1.CollapseAll();
        }

        /// <summary>
        /// 检索条件改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            this.GetDataByFilter();
        }

        /// <summary>
        /// Builds an OR of Like '%text%' conditions over the visible Name, Code, MatType, Quality
        /// and Code1 columns. For example, "ab" with only Name and Code visible gives "Name Like
        /// '%ab%' Or Code Like '%ab%'". The filter is reset first so earlier conditions do not pile
        /// up.
        /// </summary>
        public virtual void SetFilter(string filter)
        {
            gridView1.ActiveFilterString = "";

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
            {
                if (col.FieldName == "Name" || col.FieldName == "Code" || col.FieldName=="MatType" ||col.FieldName=="Quality" ||col.FieldName=="Code1")
                {
                    if (col.VisibleIndex < 0 || col.FieldName.Contains("|") || col.FieldName.Contains("("))
                        continue;
                    
                    if (gridView1.ActiveFilterString.Length > 0)
                        gridView1.ActiveFilterString = gridView1.ActiveFilterString + " Or " + col.FieldName + " Like '%" + filter + "%'";
                    else
                        gridView1.ActiveFilterString = col.FieldName + " Like '%" + filter + "%'";
                }
            }
        }

        /// <summary>
        /// 双击进入修改状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the editor only when a row is selected.
            if (gridView1.GetSelectedRows().Length > 0)
                this.EditDicItem();
        }

        /// <summary>
        /// 检索栏中按回车后触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts a tree search, and text equal to the previous search is skipped.
            if (e.KeyChar == (char)Keys.Return)
            {
                string txt=textEdit1.Text ;
                if (old_condition == txt)
                {
                    return;
                }
                else
                {
                    old_condition = txt;
                }

                if (!string.IsNullOrEmpty(txt))
                {
                    // List-change notifications stay off while the tree's list is swapped and
                    // rebuilt. They come back on once the tree points at the result list.
                    TreeCtrl.Bizobject.RaiseListChangedEvents = false;
                    // The full category list is cloned whenever the tree shows it. Searches made
                    // while a result is shown keep filtering that same backup, so a search always
                    // runs against the complete tree and never against the previous result.
                    if (this.bak_list == null || TreeCtrl.Bizobject != SelectResourceList)
                        this.bak_list = TreeCtrl.Bizobject.Clone();//备份原来的资源
                    // The tree is moved onto the backup before SelectResourceList is cleared, so
                    // it is not bound to the list being emptied.
                    TreeCtrl.Bizobject = this.bak_list;
                    //清除查询列表中的数据
                    foreach (ResourceDirItemEx item in SelectResourceList)
                    {
                        item.DoMarkAsChild(true);
                    }
                    SelectResourceList.Clear();
                    foreach (ResourceDirItemEx item in this.bak_list)
                    {
                        // The match is an ordinal, case-sensitive substring test on Name only, so
                        // "Steel pipe" matches "pipe" but "Pipe fitting" does not. Only matching
                        // items are added, not their ancestors. They are the same objects held in
                        // bak_list, so a rename applies to both lists.
                        if (item.Name.Contains(txt))
                            SelectResourceList.Add(item);
                    }
                    
                    TreeCtrl.Bizobject = SelectResourceList;
                    TreeCtrl.Bizobject.RaiseListChangedEvents = true;
                    // The grid is rebound to the unchanged List, so a tree search does not filter
                    // the grid.
                    this.bindingSource1.DataSource = this.List;
                    if (TreeCtrl.treeList1.Nodes.Count>0)
                        TreeCtrl.treeList1.Nodes[0].ExpandAll();
                }
                else
                {
                    // Empty text restores a clone of bak_list only when the counts differ. A
                    // search that matched every category therefore leaves the tree on
                    // SelectResourceList.
                    if (this.bak_list != null && this.bak_list.Count != this.TreeCtrl.Bizobject.Count)
                    {
                        TreeCtrl.Bizobject = this.bak_list.Clone();
                    }
                }
                // Makes the tree list reload from whichever list is now set.
                this.TreeCtrl.treeList1.RefreshDataSource();
            }
        }
    }
}
