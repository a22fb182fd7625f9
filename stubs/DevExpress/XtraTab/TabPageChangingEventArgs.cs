// Stands in for DevExpress.XtraTab.TabPageChangingEventArgs (DevExpress WinForms suite).
namespace DevExpress.XtraTab
{
    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
}
