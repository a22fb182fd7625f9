// Stands in for DevExpress.XtraGrid.GridControl (DevExpress WinForms suite): shows its MainView over DataSource in a
// Windows Forms DataGridView, with a band strip above and a footer strip below when the view asks for them.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private readonly GridInnerGrid innerGrid;
        private readonly GridStripControl bandStrip;
        private readonly GridStripControl footerStrip;
        private BaseView mainView;
        private object dataSource;
        private string dataMember = "";
        private bool initializing;

        public GridControl()
        {
            innerGrid = new GridInnerGrid(this);
            bandStrip = new GridStripControl(this, false);
            footerStrip = new GridStripControl(this, true);
            bandStrip.Visible = false;
            footerStrip.Visible = false;
            Controls.Add(innerGrid);
            Controls.Add(bandStrip);
            Controls.Add(footerStrip);
            ViewCollection = new ViewRepositoryCollection(this);
            LookAndFeel = new UserLookAndFeel(this);
            innerGrid.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); if (mainView != null) mainView.RaiseDoubleClick(e); };
            innerGrid.Click += delegate (object s, EventArgs e) { OnClick(e); if (mainView != null) mainView.RaiseClick(e); };
            innerGrid.KeyDown += delegate (object s, KeyEventArgs e) { OnKeyDown(e); if (mainView != null) mainView.RaiseKeyDown(e); };
            innerGrid.KeyUp += delegate (object s, KeyEventArgs e) { OnKeyUp(e); if (mainView != null) mainView.RaiseKeyUp(e); };
            innerGrid.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); if (mainView != null) mainView.RaiseKeyPress(e); };
            innerGrid.MouseDown += delegate (object s, MouseEventArgs e) { OnMouseDown(e); if (mainView != null) mainView.RaiseMouseDown(e); };
            innerGrid.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); if (mainView != null) mainView.RaiseMouseUp(e); };
            innerGrid.MouseMove += delegate (object s, MouseEventArgs e) { OnMouseMove(e); if (mainView != null) mainView.RaiseMouseMove(e); };
        }

        internal GridInnerGrid InnerGrid { get { return innerGrid; } }

        [Browsable(false)]
        public UserLookAndFeel LookAndFeel { get; private set; }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public PersistentRepository ExternalRepository { get; set; }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public BorderStyles EmbeddedNavigatorBorderStyle { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (mainView != null)
                {
                    if (!ViewCollection.Contains(mainView)) ViewCollection.Add(mainView);
                    mainView.GridControl = this;
                }
                BindMainView();
                ColumnView view = mainView as ColumnView;
                if (view != null && IsHandleCreated) view.OnLoaded();
            }
        }

        public BaseView DefaultView { get { return mainView; } }
        /// <summary>
        /// The focused view is always the main view in this stub, and a value set here is ignored,
        /// unlike DevExpress, where it follows the master or detail view that has focus.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { } }

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; BindMainView(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; BindMainView(); }
        }

        private void BindMainView()
        {
            if (initializing) return;
            ColumnView view = mainView as ColumnView;
            if (view == null) return;
            innerGrid.RebuildColumns();
            view.SetDataSource(dataSource, dataMember);
            innerGrid.RebuildColumns();
        }

        public void RefreshDataSource()
        {
            ColumnView view = mainView as ColumnView;
            if (view != null) view.RefreshData();
        }

        public void BeginUpdate() { if (mainView != null) mainView.BeginUpdate(); }
        public void EndUpdate() { if (mainView != null) mainView.EndUpdate(); }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            BindMainView();
        }

        public void ForceInitialize()
        {
            ColumnView view = mainView as ColumnView;
            if (view != null) view.OnLoaded();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ColumnView view = mainView as ColumnView;
            if (view != null) view.OnLoaded();
        }

        // Shows or hides the band and footer strips as the main view asks.
        internal void UpdateStrips()
        {
            GridView view = mainView as GridView;
            bool footer = view != null && view.OptionsView.ShowFooter;
            var bands = view == null ? null : view.GetBandsForPaint();
            int depth = 0;
            if (bands != null && view.OptionsView.ShowBands) depth = BandDepth(bands);
            footerStrip.Visible = footer;
            bandStrip.Visible = depth > 0;
            if (depth > 0) bandStrip.Height = depth * (Font.Height + 8);
            InvalidateStrips();
        }

        private static int BandDepth(System.Collections.Generic.IList<Views.BandedGrid.GridBand> bands)
        {
            int depth = 0;
            foreach (var b in bands) if (b.Visible) depth = Math.Max(depth, 1 + BandDepth(b.Children));
            return depth;
        }

        internal void InvalidateStrips()
        {
            bandStrip.Invalidate();
            footerStrip.Invalidate();
        }

        public new bool Focus()
        {
            return innerGrid.Focus();
        }

        /// <summary>
        /// Print preview and printing do nothing in this stub, unlike DevExpress, where
        /// ShowPrintPreview opens a preview window for the grid and Print prints it.
        /// </summary>
        public void ShowPrintPreview() { }
        public void Print() { }

        public void ExportToXls(string filePath) { ColumnView v = mainView as ColumnView; if (v != null) v.ExportToXls(filePath); }
        public void ExportToHtml(string filePath) { ColumnView v = mainView as ColumnView; if (v != null) v.ExportToHtml(filePath); }
        public void ExportToText(string filePath) { ColumnView v = mainView as ColumnView; if (v != null) v.ExportToText(filePath); }
    }
}
