// Stands in for DevExpress.XtraGrid.Views.Base.GridAnimationType (DevExpress WinForms suite).
namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, NeverAnimate, AnimateAllContent, AnimateFocusedItem }
}
