/*
 * A FloatForm titled for project selection that exposes its hosted control as DataCtrl.
 */
namespace Jalvovia.Dlg
{
    /// <summary>
    /// 选择项目的窗体，承载选择控件 DataCtrl
    /// </summary>
    public class SelectPrjForm_FENVOTOR : FloatForm
    {
        public SelectPrjForm_FENVOTOR(BaseDlg dataCtrl)
            : base(dataCtrl)
        {
            this.Text = "选择项目";
        }

        public BaseDlg DataCtrl
        {
            // Returns the same object as GridView.
            get { return GridView; }
        }
    }
}
