// Stands in for DevExpress.XtraGrid.Views.Grid.GridOptionsView (DevExpress WinForms suite).
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;


namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView : ColumnViewOptionsView
    {
        private readonly GridView view;
        private bool showFooter;
        private bool showIndicator = true;
        private bool columnAutoWidth = true;
        private bool showColumnHeaders = true;
        private bool showBands = true;

        public GridOptionsView(GridView view) { this.view = view; }

        public bool ShowFooter { get { return showFooter; } set { showFooter = value; Changed(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Changed(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; Changed(); } }
        public bool ShowBands { get { return showBands; } set { showBands = value; Changed(); } }
        /// <summary>
        /// From here on, setting a property only stores the value and nothing is redrawn.
        /// DevExpress updates the view for these options too, but in this stub only the five
        /// properties above call LayoutChanged.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool AllowCellMerge { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowFilterPanel { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public GridAnimationType AnimationType { get; set; }
        public DefaultBoolean ShowFilterPanelMode { get; set; }

        private void Changed() { if (view != null) view.LayoutChanged(); }
    }
}
