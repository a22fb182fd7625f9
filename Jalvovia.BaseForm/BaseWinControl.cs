/*
 * Base DevExpress user control for business panels. It holds the MyContext and caption its host
 * assigns, and offers empty virtual InitForm and Rebind hooks for derived controls to override.
 */
using System.ComponentModel;
using Jalvovia.Platform;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 业务控件基类：所在功能的上下文、标题，初始化与重新绑定数据
    /// </summary>
    public class BaseWinControl : DevExpress.XtraEditors.XtraUserControl, IRebind
    {
        private MyContext _Context;
        private string _Caption;

        /// <summary>
        /// Hidden from the designer's property grid, so it is assigned only in code.
        /// </summary>
        [Browsable(false)]
        public virtual MyContext Context
        {
            get { return _Context; }
            set { _Context = value; }
        }

        public virtual string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        /// <summary>
        /// 初始化控件，派生类重写
        /// </summary>
        public virtual void InitForm()
        {
        }

        public virtual void Rebind()
        {
        }

        public virtual void Rebind(object bizObject)
        {
        }
    }
}
