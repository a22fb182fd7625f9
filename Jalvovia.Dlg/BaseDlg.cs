using System;
using System.Windows.Forms;

namespace Jalvovia.Dlg
{
    /// <summary>
    /// 选择对话框基类：放在 FloatForm 等窗体中使用的用户控件
    /// </summary>
    public class BaseDlg : UserControl
    {
        /// <summary>
        /// 双击选中时触发(由子类调用)
        /// </summary>
        public EventHandler DoubleClickEvent;

        /// <summary>
        /// 执行对话框(装载数据)
        /// </summary>
        public virtual bool Execute()
        {
            return true;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public virtual void InitForm()
        {
        }

        /// <summary>
        /// 设置过滤条件
        /// </summary>
        public virtual void SetFilter(string filter)
        {
        }
    }
}
