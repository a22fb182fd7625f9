/*
 * Static wrappers that forward grid view row-indicator and column-header draw events to one shared
 * DevGridAppUtil. Grids can attach these as handlers without creating any object.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 表格绘制的共用处理(行号、当前列的列头)，供事件直接挂接
    /// </summary>
    public static class gridAppUtil
    {
        /// <summary>
        /// A single instance serves every grid that attaches these handlers.
        /// </summary>
        private static readonly DevGridAppUtil util = new DevGridAppUtil();

        public static void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            util.gridView_CustomDrawRowIndicator(sender, e);
        }

        public static void gridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            util.gridView_CustomDrawColumnHeader(sender, e);
        }
    }
}
