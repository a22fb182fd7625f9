/*
 * Shows a catalog tree on the left and, on the right, the dictionary items of the focused catalog,
 * drawn as a tree linked by Wbs and Pwbs. Focusing a catalog raises the tree control's event,
 * which reloads List for that catalog's Id, rebinds the grid and resets which toolbar buttons are
 * enabled. Each catalog or item edit opens an input dialog, copies its values into a business
 * object and saves it. The form then adds the object to the left tree's list, rebinds, or reloads
 * List. Toolbar buttons and context menu items call the same methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Dlg;
using Jalvovia.FoundationBiz.Dictionary;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;

namespace Jalvovia.FoundationForm
{
    public partial class DictionaryExForm : Jalvovia.BaseForm.BaseForm
    {
        /// <summary>
        /// Built in the constructor, not the designer; its Current is the focused catalog, whose Id
        /// every item operation uses as MID.
        /// </summary>
        public TreeBEditCtl<FoundationCatalogListBiz,FoundationCatalogBiz> TreeCtrl; // 左边树
        public DictionaryExForm()
        {
            InitializeComponent();
            TreeCtrl = new TreeBEditCtl<FoundationCatalogListBiz,FoundationCatalogBiz>(); // 左边树
            TreeCtrl.Bizobject = FoundationCatalogListBiz.Get();
            splitContainerEx1.Panel1.Controls.Add(TreeCtrl); // 左边树
            TreeCtrl.Dock = DockStyle.Fill;
            // Every focus change in the catalog tree reloads the item list through Refresh.
            TreeCtrl.OnTreeFocusedNodeChanged += treeList1_FocusedNodeChanged;
            // Runs after TreeCtrl exists because SetActionState reads TreeCtrl.Current.
            SetActionState();
        }

        /// <summary>
        /// Holds the items of the focused catalog; DelClass relies on it still holding that
        /// catalog's items.
        /// </summary>
        public FoundationDicListBiz List { get; set; }

        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            Refresh();
        }

        /// <summary>方法：刷新不带重新数据灌入</summary>
        public void Refresh()
        {
            var fb = TreeCtrl.Current;
            // When no catalog is focused nothing is reloaded, so List and the grid keep what they
            // last showed.
            if (fb != null)
            {
                // Only MID is set on the object passed to Get, and Get's result replaces List.
                var f = new FoundationDicListBiz() { MID = fb.Id };
                f = FoundationDicListBiz.Get(f);
                this.List = f;
                Rebind();
                setNodeExpanded();
            }
        }

        public void Rebind()
        {
            bindingSource1.DataSource = List;
            SetActionState();
        }

        public void ApplyEdit()
        {
            bindingSource1.EndEdit();
        }

        // 设置点击节点后是否自动展开
        private void setNodeExpanded()
        {
            // Expands the whole subtree under the focused node in both the catalog tree and the
            // item grid; a tree with no focused node is skipped.
            if (TreeCtrl.treeList1.FocusedNode != null)
            {
                TreeCtrl.treeList1.FocusedNode.ExpandAll();
            }
            if (treeList1.FocusedNode != null)
            {
                treeList1.FocusedNode.ExpandAll();
            }
        }

        //各种按钮状态
        private void SetActionState()
        {
            // btnAddClass is never set here, so a top-level catalog can be added with nothing
            // focused. Item buttons need both a catalog and a selected item, except btnAddDic,
            // which needs only a catalog.
            if (TreeCtrl.Current == null)
            {
                btnAddDic.Enabled = btnAddSubClass.Enabled = btnAddSubDic.Enabled =
                    btnDelClass.Enabled=btnDelDic.Enabled=btnEditDic.Enabled=btnReNameClass.Enabled = false;
            }
            else
            {
                btnAddDic.Enabled = btnAddSubClass.Enabled =
                    btnDelClass.Enabled = btnReNameClass.Enabled = true;
                if(Current==null)
                btnAddSubDic.Enabled = btnDelDic.Enabled = btnEditDic.Enabled = false;
                else
                {
                   btnAddSubDic.Enabled = btnDelDic.Enabled = btnEditDic.Enabled = true;
                }
            }

        }

        #region 目录类操作----增、删、改
        /// <summary>方法：增加同级目录</summary>
        private void AddClass()
        {
            var winForm = new FoundationCatalogForm(); // 增加同级目录的输入窗口
            if (winForm.ShowDialog() == DialogResult.OK)
            {
                FoundationCatalogBiz bizObj = EditTreeInfo<FoundationCatalogListBiz, FoundationCatalogBiz>.New(); // 新建同级目录
                // A sibling copies the focused catalog's Pwbs, so a focused catalog with Pwbs "A"
                // yields a new catalog with Pwbs "A"; with none focused, Pwbs is empty.
                if (TreeCtrl.Current == null)
                    bizObj.Pwbs = "";
                else
                    bizObj.Pwbs = TreeCtrl.Current.Pwbs;
                bizObj.Name = winForm.CatalogName; // 目录名称
                bizObj.ApplyEdit();
                bizObj.Save();
                bizObj.DoMarkAsOld();
                // The saved object is added to TreeCtrl.Bizobject instead of reloading the whole
                // catalog list.
                TreeCtrl.Bizobject.Add(bizObj);
                SetActionState();
            }
        }

        /// <summary>事件：增加同级目录</summary>
        private void btnAddClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddClass(); // 增加同级目录
        }

        /// <summary>方法：增加子类</summary>
        private void AddSubClass()
        {
            FoundationCatalogForm winForm = new FoundationCatalogForm(); // 增加子目录的输入窗口
            if (winForm.ShowDialog() == DialogResult.OK)
            {
                FoundationCatalogBiz bizObj = EditTreeInfo<FoundationCatalogListBiz, FoundationCatalogBiz>.New(); // 新建子目录
                // The child's Pwbs is the focused catalog's Wbs; there is no null check, so this
                // relies on btnAddSubClass being disabled when no catalog is focused.
                bizObj.Pwbs = TreeCtrl.Current.Wbs;
                bizObj.Name = winForm.CatalogName; // 目录名称
                bizObj.ApplyEdit();
                bizObj.Save();
                bizObj.DoMarkAsOld();
                TreeCtrl.Bizobject.Add(bizObj);
                SetActionState();
            }
        }

        /// <summary>事件：增加子类</summary>
        private void btnAddSubClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddSubClass(); // 增加子目录
        }



        /// <summary>方法：删除类</summary>
        private void DelClass()
        {
            if (MessageBox.Show("确定要删除吗?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // List was loaded for the focused catalog, so any item in it blocks the delete.
                if (List !=null&& List.Count>0)
                {
                    MessageBox.Show("该节点下有字典项内容，不能删除", "提示");
                    return;
                }
                // A category that still has child categories is not deleted either.
                var subClass = TreeCtrl.Bizobject.FirstOrDefault(c => c.Pwbs == TreeCtrl.Current.Wbs);
                if (subClass != null)
                {
                    MessageBox.Show("该节点下有子节点，不能删除", "提示");
                    return;
                }
                // The catalog is flagged dirty and deleted before ApplyEdit and Save; it is then
                // marked as child, and only the focused node is removed from the tree, with no
                // reload.
                TreeCtrl.Current.DoMarkDirty();
                TreeCtrl.Current.DoMarkDeleted();
                TreeCtrl.Current.ApplyEdit();
                TreeCtrl.Current.Save();
                TreeCtrl.Current.DoMarkAsChild();
                TreeCtrl.treeList1.Nodes.Remove(TreeCtrl.treeList1.FocusedNode); // 删
                SetActionState();
            }
        }

        /// <summary>事件：删除节点</summary>
        private void btnDelClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            DelClass();
        }

        /// <summary>方法：重命名</summary>
        private void ReNameClass()
        {
            var form = new FoundationCatalogForm();
            form.Text = "重命名";
            form.CatalogName = TreeCtrl.Current.Name;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // An unchanged name returns without saving or rebinding.
                if (form.CatalogName == TreeCtrl.Current.Name)
                    return;
                TreeCtrl.Current.Name = form.CatalogName;
                TreeCtrl.Current.DoMarkDirty();
                TreeCtrl.Current.ApplyEdit();
                TreeCtrl.Current.Save();
                TreeCtrl.Current.DoMarkClean();
                TreeCtrl.Rebind(); // 刷新目录树
                SetActionState();
            }
        }

        /// <summary>事件：重命名</summary>
        private void btnReNameClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReNameClass();
        }

        #endregion

        #region 字典类操作----增、删、改

        // 得到选择的 对象
        public FoundationDicBiz Current
        {
            get
            {
                if (treeList1.Selection.Count == 0) return null;

                // Only the first selected node counts; its Id is used as an index into List.
                return List[treeList1.Selection[0].Id];
            }
        }

        #region 增加同级
        private void AddDic()
        {
            var bizDic = EditTreeInfo<FoundationDicListBiz, FoundationDicBiz>.New();
            // Pwbs is set before the dialog, so FoundationDicForm receives it; with no item
            // selected the new item sits at the catalog's top level.
            if (Current == null)
                bizDic.Pwbs = "";
            else
                bizDic.Pwbs = Current.Pwbs;
            var form = new FoundationDicForm(bizDic);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Only Name, Code and ZJCode are copied back from the dialog; MID ties the item to
                // the focused catalog.
                bizDic.MID = TreeCtrl.Current.Id;
                bizDic.Name = form.BizObject.Name;
                bizDic.Code = form.BizObject.Code;
                bizDic.ZJCode = form.BizObject.ZJCode;
                bizDic.ApplyEdit();
                bizDic.Save();

                // List is reloaded rather than appended to, so the grid shows the saved item as
                // stored.
                Refresh();
            }
        }
        private void btnAddDic_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddDic();
        }
        #endregion

        #region 增加下一级
        private void AddSubDic()
        {
            // A child needs a selected parent item.
            if (Current == null) return;
            var bizDic = EditTreeInfo<FoundationDicListBiz, FoundationDicBiz>.New();
            var form = new FoundationDicForm(bizDic);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Current is read after the dialog closes, so the parent is whichever item is
                // selected then; a parent with Wbs "B" gives the child Pwbs "B".
                bizDic.Pwbs = Current.Wbs;
                bizDic.MID = TreeCtrl.Current.Id;
                bizDic.Name = form.BizObject.Name;
                bizDic.Code = form.BizObject.Code;
                bizDic.ZJCode = form.BizObject.ZJCode;
                bizDic.ApplyEdit();
                bizDic.Save();
                Refresh();

            }
        }
        private void btnAddSubDic_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddSubDic();
        }
        #endregion

        #region 修改
        private void EditDic()
        {
            if (treeList1.Selection.Count > 0)
            {
                // The selected object itself is passed to the dialog and edited in place.
                var bizDic = List[treeList1.Selection[0].Id];
                var form = new FoundationDicForm(bizDic);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    bizDic.Name = form.BizObject.Name;
                    bizDic.Code = form.BizObject.Code;
                    bizDic.ZJCode = form.BizObject.ZJCode;

                    // Marked dirty explicitly before ApplyEdit and Save.
                    bizDic.DoMarkDirty();
                    bizDic.ApplyEdit();
                    bizDic.Save();

                    Refresh();
                }
            }
        }
        private void btnEditDic_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditDic();
        }
        #endregion

        #region 删除
        private void DelDicItem()
        {
            if (MessageBox.Show("确定要删除吗?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // The selection is checked only after the user confirms.
                if (treeList1.Selection.Count == 0) return;
                var bizDic = List[treeList1.Selection[0].Id];
                // Any item in List whose Pwbs equals this item's Wbs is its child and blocks the
                // delete.
                var biz=List.FirstOrDefault(c => c.Pwbs == bizDic.Wbs);
                if (biz != null)
                {
                    MessageBox.Show("该节点下有子节点，不能删除", "提示");
                    return;
                }
                bizDic.DoMarkDirty();
                bizDic.DoMarkDeleted();
                bizDic.ApplyEdit();
                bizDic.Save();
                bizDic.DoMarkAsChild();
                // The node is removed from the grid and the binding is refreshed without reloading
                // List.
                treeList1.DeleteNode(treeList1.FocusedNode);
                Rebind();
            }
        }

        private void btnDelDic_ItemClick(object sender, ItemClickEventArgs e)
        {
            DelDicItem();
        }
        #endregion

        #endregion

        /// <summary>
        /// Context menu items call the same methods as the toolbar, but SetActionState does not
        /// enable or disable them.
        /// </summary>
        private void tsAddDic_Click(object sender, EventArgs e)
        {
            AddDic();
        }

        private void tsAddSubDic_Click(object sender, EventArgs e)
        {
            AddSubDic();
        }

        private void tsEditDic_Click(object sender, EventArgs e)
        {
            EditDic();
        }

        private void tsDelDic_Click(object sender, EventArgs e)
        {
            DelDicItem();
        }

    }
}
