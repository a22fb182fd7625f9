// Stands in for DevExpress.XtraGrid.Views.Base.BaseView (DevExpress WinForms suite): a view of a grid control's data.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int updateCount;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool IsLoading { get; private set; }

        [Browsable(false)]
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                OnGridControlChanged();
            }
        }

        public BaseView ParentView { get; internal set; }
        public bool IsDetailView { get { return ParentView != null; } }
        public bool IsUpdating { get { return updateCount > 0; } }

        protected virtual void OnGridControlChanged() { }

        public virtual void BeginInit() { IsLoading = true; }
        public virtual void EndInit() { IsLoading = false; LayoutChanged(); }

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; LayoutChanged(); } }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); RefreshData(); }

        // Rebuilds what the view shows from its columns and options.
        public virtual void LayoutChanged() { }
        public virtual void RefreshData() { }
        public virtual void Invalidate() { }
        public virtual void Focus() { if (gridControl != null) gridControl.Focus(); }

        public bool IsFocusedView { get { return gridControl != null && gridControl.FocusedView == this; } }

        public event EventHandler DataSourceChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event System.Windows.Forms.KeyEventHandler KeyUp;
        public event System.Windows.Forms.KeyPressEventHandler KeyPress;
        public event System.Windows.Forms.MouseEventHandler MouseDown;
        public event System.Windows.Forms.MouseEventHandler MouseUp;
        public event System.Windows.Forms.MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;

        protected internal virtual void RaiseDataSourceChanged() { if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty); }
        protected internal virtual void RaiseClick(EventArgs e) { if (Click != null) Click(this, e); }
        protected internal virtual void RaiseDoubleClick(EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
        protected internal virtual void RaiseKeyDown(System.Windows.Forms.KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }
        protected internal virtual void RaiseKeyUp(System.Windows.Forms.KeyEventArgs e) { if (KeyUp != null) KeyUp(this, e); }
        protected internal virtual void RaiseKeyPress(System.Windows.Forms.KeyPressEventArgs e) { if (KeyPress != null) KeyPress(this, e); }
        protected internal virtual void RaiseMouseDown(System.Windows.Forms.MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }
        protected internal virtual void RaiseMouseUp(System.Windows.Forms.MouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); }
        protected internal virtual void RaiseMouseMove(System.Windows.Forms.MouseEventArgs e) { if (MouseMove != null) MouseMove(this, e); }
        protected internal virtual void RaiseGotFocus(EventArgs e) { if (GotFocus != null) GotFocus(this, e); }
        protected internal virtual void RaiseLostFocus(EventArgs e) { if (LostFocus != null) LostFocus(this, e); }
    }
}
