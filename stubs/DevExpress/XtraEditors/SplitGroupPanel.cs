// Stands in for DevExpress.XtraEditors.SplitGroupPanel (DevExpress WinForms suite): one side of a split container.
namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : GroupControl
    {
        public SplitGroupPanel()
        {
            ShowCaption = false;
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
