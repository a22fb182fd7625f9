// Stands in for DevExpress.XtraTreeList.Columns.TreeListColumn (DevExpress WinForms suite): a column of the tree that
// shows one field of each node, edits it with its ColumnEdit, and may sum it in the footer.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        private string caption = "";
        private string fieldName = "";
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;
        private SummaryItemType summaryFooter = SummaryItemType.None;

        public TreeListColumn()
        {
            AppearanceCell.Changed += delegate { Changed(false); };
            AppearanceHeader.Changed += delegate { Changed(false); };
        }

        public TreeList TreeList { get; internal set; }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public int MinWidth { get; set; } = 20;
        public int ImageIndex { get; set; } = -1;
        public string ToolTip { get; set; }
        public string SummaryFooterStrFormat { get; set; } = "";
        public bool AllNodesSummary { get; set; }
        public FixedStyle Fixed { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo Format { get; } = new FormatInfo();

        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(true); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(true); } }
        public int Width { get { return width; } set { width = Math.Max(value, 1); Changed(true); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(false); } }
        public SummaryItemType SummaryFooter { get { return summaryFooter; } set { summaryFooter = value; Changed(false); } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0 && TreeList != null) visibleIndex = TreeList.Columns.VisibleCount - 1;
                if (!value) visibleIndex = -1;
                Changed(true);
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(true); }
        }

        // The caption shown in the header: the caption, or the field name when there is none.
        internal string GetCaption() { return caption.Length > 0 ? caption : fieldName; }


        private void Changed(bool layout)
        {
            if (TreeList == null) return;
            if (layout) TreeList.UpdateLayout(); else TreeList.InvalidateRows();
        }

        public override string ToString() { return GetCaption(); }
    }
}
