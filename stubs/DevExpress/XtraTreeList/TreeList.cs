// Stands in for DevExpress.XtraTreeList.TreeList (DevExpress WinForms suite): a tree of rows with columns. Bound to a
// data source it makes a node of each record and hangs it under the record whose KeyFieldName value equals its
// ParentFieldName value; unbound it shows the nodes appended to it. It shows them in a grid with expand buttons,
// check boxes and images, edits cells with the columns' repository items and raises the tree's events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeListGrid grid;
        private readonly TreeListFooter footer;
        private readonly TreeListColumnCollection columns;
        private bool autoColumns;
        private readonly TreeListNodes nodes;
        private readonly List<TreeListNode> allNodes = new List<TreeListNode>();
        private readonly List<TreeListNode> visibleNodes = new List<TreeListNode>();
        private readonly TreeListMultiSelection selection;
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private object dataSource;
        private string dataMember = "";
        private IList list;
        private PropertyDescriptorCollection properties;
        private string keyFieldName = "ID";
        private string parentFieldName = "ParentID";
        private TreeListNode focusedNode;
        private TreeListColumn focusedColumn;
        private int lockCount;
        private bool initializing;
        private bool nodesDirty, layoutDirty;
        private BorderStyles borderStyle;
        private object stateImageList, selectImageList;

        public TreeList()
        {
            columns = new TreeListColumnCollection(this);
            nodes = new TreeListNodes(this, null);
            selection = new TreeListMultiSelection(this);
            OptionsView = new TreeListOptionsView(this);
            OptionsSelection = new TreeListOptionsSelection(this);
            Appearance = new TreeListAppearanceCollection(this);
            grid = new TreeListGrid(this);
            grid.Dock = DockStyle.Fill;
            footer = new TreeListFooter(this, grid);
            footer.Dock = DockStyle.Bottom;
            footer.Visible = false;
            Controls.Add(grid);
            Controls.Add(footer);
            Size = new Size(200, 150);
        }

        #region properties

        public TreeListColumnCollection Columns { get { return columns; } }
        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListMultiSelection Selection { get { return selection; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public string ImageIndexFieldName { get; set; } = "ImageIndex";
        public int TreeLevelWidth { get; set; } = 18;
        public LineStyle TreeLineStyle { get; set; } = LineStyle.Percent50;
        public TreeListNode FocusedNode { get { return focusedNode; } set { SetFocusedNode(value); } }

        public object StateImageList { get { return stateImageList; } set { stateImageList = value; InvalidateRows(); } }
        public object SelectImageList { get { return selectImageList; } set { selectImageList = value; InvalidateRows(); } }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; grid.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public int RowHeight
        {
            get { return grid.RowTemplate.Height; }
            set { if (value > 0) { grid.RowTemplate.Height = value; UpdateLayout(); } }
        }

        public int ColumnPanelRowHeight
        {
            get { return grid.ColumnHeadersHeight; }
            set { if (value > 0) { grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; grid.ColumnHeadersHeight = value; } }
        }

        public bool BestFitVisibleOnly { get; set; }

        public int IndicatorWidth
        {
            get { return grid.RowHeadersWidth; }
            set { if (value >= 4) grid.RowHeadersWidth = value; }
        }


        public TreeListColumn FocusedColumn
        {
            get { return focusedColumn; }
            set { if (value != focusedColumn) { focusedColumn = value; grid.SyncCurrentCell(); } }
        }

        public override ContextMenuStrip ContextMenuStrip
        {
            get { return base.ContextMenuStrip; }
            set { base.ContextMenuStrip = value; grid.ContextMenuStrip = value; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { if (dataSource == value) return; dataSource = value; BindList(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; BindList(); }
        }

        public string KeyFieldName
        {
            get { return keyFieldName; }
            set { if (keyFieldName == value) return; keyFieldName = value ?? ""; if (list != null) RebuildNodes(); }
        }

        public string ParentFieldName
        {
            get { return parentFieldName; }
            set { if (parentFieldName == value) return; parentFieldName = value ?? ""; if (list != null) RebuildNodes(); }
        }

        #endregion

        #region events

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterCheckNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawFooterCellEventHandler CustomDrawFooterCell;
        public event CustomDrawNodeIndicatorEventHandler CustomDrawNodeIndicator;
        public event GetStateImageEventHandler GetStateImage;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event FilterNodeEventHandler FilterNode;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler SelectionChanged;

        #endregion

        #region updating

        public void BeginInit() { initializing = true; BeginUpdate(); }

        public void EndInit()
        {
            initializing = false;
            if (list == null && dataSource != null) BindList();
            EndUpdate();
        }

        internal void BeginUpdate() { lockCount++; }

        internal void EndUpdate()
        {
            if (lockCount > 0) lockCount--;
            if (lockCount > 0) return;
            if (nodesDirty) RebuildNodes();
            else if (layoutDirty) { RefreshVisible(); UpdateLayout(); }
        }


        internal void OnColumnsChanged() { UpdateLayout(); }

        // Columns, indicator, footer and rows follow the options.
        internal void UpdateLayout()
        {
            if (lockCount > 0 || grid == null) { layoutDirty = true; return; }
            layoutDirty = false;
            grid.UpdateColumns();
            footer.Visible = OptionsView.ShowSummaryFooter;
            grid.UpdateRows(visibleNodes.Count);
            InvalidateRows();
        }

        internal void InvalidateRows()
        {
            if (grid == null) return;
            grid.Invalidate();
            if (footer.Visible) footer.Invalidate();
        }

        public override void Refresh() { InvalidateRows(); base.Refresh(); }



        #endregion

        #region data

        private void BindList()
        {
            if (initializing) return;
            IBindingList old = list as IBindingList;
            if (old != null) old.ListChanged -= OnListChanged;
            BindingSource oldSource = list as BindingSource;
            if (oldSource != null) oldSource.PositionChanged -= OnPositionChanged;
            list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IList;
            IBindingList bindingList = list as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            BindingSource source = list as BindingSource;
            if (source != null) source.PositionChanged += OnPositionChanged;
            RebuildNodes();
        }

        internal PropertyDescriptor GetProperty(string field)
        {
            if (properties == null || string.IsNullOrEmpty(field)) return null;
            return properties.Find(field, true);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < allNodes.Count
                && allNodes.Count == list.Count && !ParentChanged(allNodes[e.NewIndex]))
            {
                InvalidateRows();
                return;
            }
            RebuildNodes();
        }

        private bool ParentChanged(TreeListNode node)
        {
            PropertyDescriptor key = GetProperty(keyFieldName), parent = GetProperty(parentFieldName);
            if (key == null || parent == null) return false;
            object parentKey = parent.GetValue(node.Record);
            TreeListNode parentNode = node.ParentNode;
            if (parentNode == null) return parentKey != null && FindByKey(key, parentKey) != null;
            return !Equals(key.GetValue(parentNode.Record), parentKey);
        }

        private TreeListNode FindByKey(PropertyDescriptor key, object value)
        {
            foreach (TreeListNode node in allNodes) if (node.Record != null && Equals(key.GetValue(node.Record), value)) return node;
            return null;
        }

        private void OnPositionChanged(object sender, EventArgs e)
        {
            BindingSource source = (BindingSource)sender;
            if (source.Position >= 0 && source.Position < allNodes.Count && allNodes.Count == source.Count
                && (focusedNode == null || focusedNode.Id != source.Position))
                SetFocusedNode(allNodes[source.Position]);
        }

        // Makes the nodes anew from the data source, keeping expanded, checked and focused records.
        private void RebuildNodes()
        {
            if (lockCount > 0) { nodesDirty = true; return; }
            nodesDirty = false;
            grid.CancelEditor();
            if (list == null && dataSource == null)
            {
                RefreshVisible();
                UpdateLayout();
                return;
            }
            PropertyDescriptor oldKey = GetProperty(keyFieldName);
            Dictionary<object, TreeListNode> oldByRecord = new Dictionary<object, TreeListNode>(new ReferenceComparer());
            Dictionary<object, TreeListNode> oldByKey = new Dictionary<object, TreeListNode>();
            foreach (TreeListNode node in allNodes)
            {
                if (node.Record != null && !oldByRecord.ContainsKey(node.Record)) oldByRecord[node.Record] = node;
                object k = oldKey != null && node.Record != null ? SafeGet(oldKey, node.Record) : null;
                if (k != null && !oldByKey.ContainsKey(k)) oldByKey[k] = node;
            }
            TreeListNode oldFocused = focusedNode;
            foreach (TreeListNode node in allNodes) node.Detach();
            allNodes.Clear();
            nodes.ClearInternal();
            properties = list != null ? ListBindingHelper.GetListItemProperties(list) : null;
            PropertyDescriptor key = GetProperty(keyFieldName), parent = GetProperty(parentFieldName);
            // A tree without columns bound to a table gets one for each field but its key and parent fields, as the tree
            // list does by default; a key or parent field named later is hidden then.
            if (list is System.Data.DataView && properties != null && columns.Count == 0)
            {
                autoColumns = true;
                foreach (PropertyDescriptor pd in properties)
                {
                    TreeListColumn c = new TreeListColumn();
                    c.FieldName = pd.Name;
                    c.Caption = pd.DisplayName;
                    c.Name = "col" + pd.Name;
                    columns.Add(c);
                    c.Visible = pd.Name != keyFieldName && pd.Name != parentFieldName;
                }
            }
            else if (autoColumns)
                foreach (TreeListColumn c in columns) if (c.FieldName == keyFieldName || c.FieldName == parentFieldName) c.Visible = false;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++) allNodes.Add(new TreeListNode(this, i, list[i]));
                Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
                if (key != null && parent != null)
                    foreach (TreeListNode node in allNodes)
                    {
                        object k = SafeGet(key, node.Record);
                        if (k != null && !(k is DBNull) && !byKey.ContainsKey(k)) byKey[k] = node;
                    }
                foreach (TreeListNode node in allNodes)
                {
                    TreeListNode parentNode = null;
                    if (key != null && parent != null)
                    {
                        object pk = SafeGet(parent, node.Record);
                        if (pk != null && !(pk is DBNull) && byKey.TryGetValue(pk, out parentNode) && (parentNode == node || parentNode.HasAsParent(node)))
                            parentNode = null;
                    }
                    if (parentNode == null) nodes.AddInternal(node); else parentNode.Nodes.AddInternal(node);
                }
            }
            TreeListNode newFocused = null;
            foreach (TreeListNode node in allNodes)
            {
                TreeListNode old = null;
                object k = key != null ? SafeGet(key, node.Record) : null;
                if (!oldByRecord.TryGetValue(node.Record ?? this, out old) && k != null) oldByKey.TryGetValue(k, out old);
                if (old == null) continue;
                node.SetExpandedSilently(old.Expanded);
                node.CheckState = old.CheckState;
                node.Tag = old.Tag;
                if (old == oldFocused) newFocused = node;
            }
            RefreshVisible();
            UpdateLayout();
            if (newFocused != null && oldFocused != null && ReferenceEquals(newFocused.Record, oldFocused.Record))
            {
                // The same record stays focused: the user sees no change, so no event.
                focusedNode = newFocused;
                grid.SyncCurrentCell();
                return;
            }
            if (newFocused == null) newFocused = visibleNodes.Count > 0 ? visibleNodes[0] : null;
            focusedNode = null;
            SetFocusedNode(newFocused, oldFocused);
        }

        private static object SafeGet(PropertyDescriptor pd, object record)
        {
            try { return pd.GetValue(record); } catch (Exception) { return null; }
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj); }
        }

        public void RefreshDataSource()
        {
            if (list == null && dataSource != null) { BindList(); return; }
            RebuildNodes();
        }


        internal object ConvertValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string && ((string)value).Length == 0 && target != typeof(string)))
                return target.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(target) : null;
            if (target.IsInstanceOfType(value)) return value;
            TypeConverter converter = TypeDescriptor.GetConverter(target);
            if (converter.CanConvertFrom(value.GetType())) return converter.ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, value);
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture);
        }

        #endregion

        #region nodes

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) { return AppendNode(nodeData, parentNode, null); }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, FindNodeByID(parentNodeId), null); }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode node = new TreeListNode(this, allNodes.Count, null);
            node.Tag = tag;
            object[] values = nodeData as object[];
            // Only an object[] fills the new node's cells in this stub, and any other nodeData is
            // ignored; DevExpress also accepts a DataRow and uses its values.
            if (values != null) for (int i = 0; i < values.Length; i++) node.SetUnboundValue(i, values[i]);
            allNodes.Add(node);
            if (parentNode == null) nodes.AddInternal(node); else parentNode.Nodes.AddInternal(node);
            NodesStructureChanged();
            if (focusedNode == null && visibleNodes.Count > 0 && lockCount == 0) SetFocusedNode(visibleNodes[0]);
            return node;
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node == null || node.TreeList != this) return;
            grid.CancelEditor();
            if (node.Record != null && list != null)
            {
                BeginUpdate();
                List<TreeListNode> doomed = new List<TreeListNode>();
                CollectDeep(node, doomed);
                for (int i = doomed.Count - 1; i >= 0; i--) list.Remove(doomed[i].Record);
                nodesDirty = true;
                EndUpdate();
                return;
            }
            int at = node.Owner.IndexOf(node);
            TreeListNode next = at + 1 < node.Owner.Count ? node.Owner[at + 1] : at > 0 ? node.Owner[at - 1] : node.ParentNode;
            node.Owner.RemoveInternal(node);
            List<TreeListNode> removed = new List<TreeListNode>();
            CollectDeep(node, removed);
            foreach (TreeListNode n in removed) allNodes.Remove(n);
            node.Detach();
            NodesStructureChanged();
            if (focusedNode != null && (focusedNode == node || removed.Contains(focusedNode)))
            {
                focusedNode = null;
                SetFocusedNode(next, node);
            }
        }

        public void DeleteSelectedNodes()
        {
            BeginUpdate();
            foreach (TreeListNode node in SelectedNodes().ToArray()) DeleteNode(node);
            EndUpdate();
        }

        internal void ClearNodes()
        {
            grid.CancelEditor();
            foreach (TreeListNode node in allNodes) node.Detach();
            allNodes.Clear();
            nodes.ClearInternal();
            TreeListNode old = focusedNode;
            focusedNode = null;
            NodesStructureChanged();
            if (old != null && FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, null));
        }

        private static void CollectDeep(TreeListNode node, List<TreeListNode> into)
        {
            into.Add(node);
            foreach (TreeListNode child in node.Nodes) CollectDeep(child, into);
        }

        private void NodesStructureChanged()
        {
            if (lockCount > 0) { layoutDirty = true; return; }
            RefreshVisible();
            UpdateLayout();
        }

        internal void OnNodeExpandedChanged(TreeListNode node)
        {
            if (!node.Expanded && focusedNode != null && focusedNode.HasAsParent(node)) SetFocusedNode(node);
            NodesStructureChanged();
        }

        internal void OnNodeVisibleChanged() { NodesStructureChanged(); }

        // The rows shown: every node whose parents are all expanded and shown.
        private void RefreshVisible()
        {
            visibleNodes.Clear();
            AddVisible(nodes);
        }

        private void AddVisible(TreeListNodes owner)
        {
            foreach (TreeListNode node in owner)
            {
                if (!node.Visible) continue;
                visibleNodes.Add(node);
                if (node.Expanded) AddVisible(node.Nodes);
            }
        }

        internal TreeListNode VisibleNode(int index) { return index >= 0 && index < visibleNodes.Count ? visibleNodes[index] : null; }

        public int GetVisibleIndexByNode(TreeListNode node) { return node == null ? -1 : visibleNodes.IndexOf(node); }

        internal TreeListNode GetNodeByVisibleIndex(int index) { return VisibleNode(index); }


        internal TreeListNode FindNodeByID(int id)
        {
            foreach (TreeListNode node in allNodes) if (node.Id == id) return node;
            return null;
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            foreach (TreeListNode node in allNodes) if (Equals(node.GetValue(fieldName), value)) return node;
            return null;
        }

        public void ExpandAll()
        {
            BeginUpdate();
            foreach (TreeListNode node in allNodes) if (node.HasChildren) node.SetExpandedSilently(true);
            layoutDirty = true;
            EndUpdate();
        }

        public void CollapseAll()
        {
            BeginUpdate();
            foreach (TreeListNode node in allNodes) node.SetExpandedSilently(false);
            if (focusedNode != null) while (focusedNode.ParentNode != null) focusedNode = focusedNode.ParentNode;
            layoutDirty = true;
            EndUpdate();
            grid.SyncCurrentCell();
        }

        internal void MakeNodeVisible(TreeListNode node)
        {
            if (node == null) return;
            BeginUpdate();
            for (TreeListNode p = node.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded) p.SetExpandedSilently(true);
            layoutDirty = true;
            EndUpdate();
        }

        public void FilterNodes()
        {
            if (FilterNode == null || !OptionsBehavior.EnableFiltering) return;
            BeginUpdate();
            foreach (TreeListNode node in AllNodesInOrder())
            {
                FilterNodeEventArgs e = new FilterNodeEventArgs(node);
                FilterNode(this, e);
            }
            layoutDirty = true;
            EndUpdate();
            if (focusedNode != null && visibleNodes.IndexOf(focusedNode) < 0) SetFocusedNode(visibleNodes.Count > 0 ? visibleNodes[0] : null);
        }

        internal List<TreeListNode> AllNodesInOrder()
        {
            List<TreeListNode> result = new List<TreeListNode>();
            foreach (TreeListNode node in nodes) CollectDeep(node, result);
            return result;
        }


        #endregion

        #region focus and selection

        public void SetFocusedNode(TreeListNode node) { SetFocusedNode(node, focusedNode); }

        private void SetFocusedNode(TreeListNode node, TreeListNode oldNode)
        {
            if (node != null && node.TreeList != this) return;
            if (node == focusedNode && node == oldNode) return;
            grid.CloseEditor();
            focusedNode = node;
            if (node != null && visibleNodes.IndexOf(node) < 0) MakeNodeVisible(node);
            if (focusedColumn == null || !focusedColumn.Visible) focusedColumn = grid.FirstVisibleColumn();
            grid.SyncCurrentCell();
            BindingSource source = list as BindingSource;
            if (node != null && node.Record != null && source != null && source.Position != node.Id && node.Id < source.Count) source.Position = node.Id;
            if (node != oldNode)
            {
                if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(oldNode, node));
                if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
            }
        }

        // Called by the grid when the user moves to another row or cell.
        internal void OnGridCurrentCellChanged(TreeListNode node, TreeListColumn column)
        {
            if (column != null) focusedColumn = column;
            if (node != null && node != focusedNode) SetFocusedNode(node);
        }

        internal List<TreeListNode> SelectedNodes()
        {
            List<TreeListNode> result = new List<TreeListNode>();
            if (OptionsSelection.MultiSelect)
                foreach (int row in grid.SelectedRowIndexes()) { TreeListNode node = VisibleNode(row); if (node != null) result.Add(node); }
            if (result.Count == 0 && focusedNode != null) result.Add(focusedNode);
            return result;
        }

        internal void SetNodeSelected(TreeListNode node, bool selected)
        {
            int row = visibleNodes.IndexOf(node);
            if (row >= 0) grid.SetRowSelected(row, selected);
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        internal void ClearSelection() { grid.ClearSelection(); }



        #endregion

        #region checking

        // Changes a node's check state as the user's click does: BeforeCheckNode may refuse it, AfterCheckNode follows.
        internal void ToggleCheck(TreeListNode node)
        {
            CheckState next = node.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            CheckNodeEventArgs e = new CheckNodeEventArgs(node, node.CheckState, next);
            if (BeforeCheckNode != null) BeforeCheckNode(this, e);
            if (!e.CanCheck) return;
            node.CheckState = e.State;
            if (AfterCheckNode != null) AfterCheckNode(this, new NodeEventArgs(node));
        }


        #endregion

        #region cells and editing

        internal TreeListColumn ResolveColumn(object column)
        {
            TreeListColumn col = column as TreeListColumn;
            if (col != null) return col;
            if (column is int) return (int)column >= 0 && (int)column < columns.Count ? columns[(int)column] : null;
            string field = column as string;
            return field != null ? columns.ColumnByFieldName(field) : null;
        }

        internal RepositoryItem GetColumnEdit(TreeListNode node, TreeListColumn column)
        {
            RepositoryItem item = column.ColumnEdit;
            if (CustomNodeCellEdit != null && node != null)
            {
                GetCustomNodeCellEditEventArgs e = new GetCustomNodeCellEditEventArgs(node, column, item);
                CustomNodeCellEdit(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        internal string GetCellDisplayText(TreeListNode node, TreeListColumn column)
        {
            object value = node.GetValue(column);
            RepositoryItem item = GetColumnEdit(node, column);
            if (item != null) return item.GetDisplayText(column.Format, value);
            if (value == null || value is DBNull) return "";
            return column.Format.IsEmpty ? Convert.ToString(value) : column.Format.GetDisplayText(value);
        }

        internal bool CanEdit(TreeListColumn column)
        {
            return OptionsBehavior.Editable && column != null && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        internal bool RaiseShowingEditor()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, e);
            return !e.Cancel;
        }


        internal void RaiseCellValueChanging(TreeListNode node, TreeListColumn column, object value)
        {
            if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(node, column, value));
        }

        // Writes an edited value to the node and raises CellValueChanged.
        internal void PostValue(TreeListNode node, TreeListColumn column, object value)
        {
            if (Equals(node.GetValue(column), value)) return;
            node.SetValue(column, value);
            BindingSource source = list as BindingSource;
            if (source != null && source.Position == node.Id)
                DevExpress.Data.DataController.RaiseCurrentItemChanged(source);
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(node, column, node.GetValue(column)));
        }

        public void CloseEditor() { grid.CloseEditor(); }
        public bool PostEditor() { return grid.PostEditor(); }

        public void EndCurrentEdit()
        {
            grid.CloseEditor();
            BindingSource source = list as BindingSource;
            if (source != null) source.EndEdit();
            else if (focusedNode != null && focusedNode.Record is IEditableObject) ((IEditableObject)focusedNode.Record).EndEdit();
        }


        #endregion

        #region painting hooks

        internal CustomDrawNodeCellEventHandler CustomDrawNodeCellHandler { get { return CustomDrawNodeCell; } }
        internal CustomDrawFooterCellEventHandler CustomDrawFooterCellHandler { get { return CustomDrawFooterCell; } }
        internal CustomDrawNodeIndicatorEventHandler CustomDrawNodeIndicatorHandler { get { return CustomDrawNodeIndicator; } }

        internal int GetStateImageIndex(TreeListNode node)
        {
            GetStateImageEventArgs e = new GetStateImageEventArgs(node, -1);
            if (GetStateImage != null) GetStateImage(this, e);
            return e.NodeImageIndex;
        }

        internal int GetSelectImageIndex(TreeListNode node)
        {
            int index = node.ImageIndex;
            if (node.Record != null && index < 0)
            {
                PropertyDescriptor pd = GetProperty(ImageIndexFieldName);
                if (pd != null) { object v = SafeGet(pd, node.Record); if (v is int) index = (int)v; }
            }
            return index;
        }

        // The footer summary of a column over all nodes or the root nodes.
        internal string GetSummaryText(TreeListColumn column)
        {
            // A Custom summary always shows empty text in this stub; DevExpress asks the tree's
            // GetCustomSummaryValue handlers for the value.
            if (column.SummaryFooter == SummaryItemType.None || column.SummaryFooter == SummaryItemType.Custom) return "";
            IEnumerable<TreeListNode> source = column.AllNodesSummary ? (IEnumerable<TreeListNode>)AllNodesInOrder() : nodes;
            int count = 0;
            decimal sum = 0, min = 0, max = 0;
            foreach (TreeListNode node in source)
            {
                if (!node.Visible) continue;
                object value = node.GetValue(column);
                if (column.SummaryFooter == SummaryItemType.Count) { count++; continue; }
                if (value == null || value is DBNull) continue;
                decimal d;
                try { d = Convert.ToDecimal(value); } catch (Exception) { continue; }
                if (count == 0) min = max = d;
                sum += d; min = Math.Min(min, d); max = Math.Max(max, d); count++;
            }
            object result;
            switch (column.SummaryFooter)
            {
                case SummaryItemType.Count: result = count; break;
                case SummaryItemType.Average: result = count == 0 ? 0m : sum / count; break;
                case SummaryItemType.Min: result = min; break;
                case SummaryItemType.Max: result = max; break;
                default: result = sum; break;
            }
            string format = string.IsNullOrEmpty(column.SummaryFooterStrFormat) ? "{0}" : column.SummaryFooterStrFormat;
            try { return string.Format(format, result); } catch (FormatException) { return Convert.ToString(result); }
        }

        #endregion

        #region hit testing, sizing, export

        public TreeListHitInfo CalcHitInfo(Point point) { return grid.CalcHitInfo(point); }

        public void BestFitColumns() { foreach (TreeListColumn column in columns) if (column.Visible) BestFitColumn(column); }

        internal void BestFitColumn(TreeListColumn column) { grid.BestFit(column); }

        public void ForceInitialize() { if (list == null && dataSource != null) BindList(); }

        internal DevExpress.XtraPrinting.ExportTable CreateExportTable()
        {
            List<TreeListColumn> shown = grid.ShownColumns();
            DevExpress.XtraPrinting.ExportTable table = new DevExpress.XtraPrinting.ExportTable();
            foreach (TreeListColumn column in shown) table.Headers.Add(column.GetCaption());
            foreach (TreeListNode node in visibleNodes)
            {
                string[] cells = new string[shown.Count];
                for (int i = 0; i < shown.Count; i++)
                    cells[i] = (i == 0 ? new string(' ', node.Level * 2) : "") + GetCellDisplayText(node, shown[i]);
                table.Rows.Add(cells);
            }
            if (OptionsView.ShowSummaryFooter)
            {
                string[] footerCells = new string[shown.Count];
                bool any = false;
                for (int i = 0; i < shown.Count; i++) { footerCells[i] = GetSummaryText(shown[i]); any |= footerCells[i].Length > 0; }
                if (any) table.Rows.Add(footerCells);
            }
            return table;
        }

        public void ExportToXls(string filePath) { CreateExportTable().ExportToXls(filePath); }
        /// <summary>
        /// The options are ignored in this stub, which writes the same plain table as the overload
        /// without them; DevExpress applies them to the exported file.
        /// </summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) { CreateExportTable().ExportToXls(filePath); }
        public void ExportToHtml(string filePath) { CreateExportTable().ExportToHtml(filePath); }
        /// <summary>
        /// The options are ignored in this stub, which writes the plain table regardless;
        /// DevExpress applies them to the exported MHT file.
        /// </summary>
        public void ExportToMht(string filePath, DevExpress.XtraPrinting.MhtExportOptions options) { CreateExportTable().ExportToMht(filePath); }
        public void ExportToPdf(string filePath) { CreateExportTable().ExportToPdf(filePath); }
        public void ExportToRtf(string filePath) { CreateExportTable().ExportToRtf(filePath); }
        public void ExportToText(string filePath) { CreateExportTable().ExportToText(filePath); }
        public void ExportToXml(string filePath) { CreateExportTable().ExportToXml(filePath); }


        #endregion

        internal void RaiseMouse(string kind, MouseEventArgs e)
        {
            switch (kind)
            {
                case "down": OnMouseDown(e); break;
                case "up": OnMouseUp(e); break;
                case "move": OnMouseMove(e); break;
                case "click": OnClick(e); OnMouseClick(e); break;
                case "double": OnDoubleClick(e); OnMouseDoubleClick(e); break;
            }
        }

        internal void RaiseKey(KeyEventArgs down, KeyEventArgs up, KeyPressEventArgs press)
        {
            if (down != null) OnKeyDown(down);
            if (up != null) OnKeyUp(up);
            if (press != null) OnKeyPress(press);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IBindingList bindingList = list as IBindingList;
                if (bindingList != null) bindingList.ListChanged -= OnListChanged;
                BindingSource source = list as BindingSource;
                if (source != null) source.PositionChanged -= OnPositionChanged;
            }
            base.Dispose(disposing);
        }
    }
}
