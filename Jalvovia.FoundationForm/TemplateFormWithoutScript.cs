using System;
using Jalvovia.BaseForm;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 明细窗体的基类：可整体设为只读(只读时不能修改)
    /// </summary>
    public class TemplateFormWithoutScript : BaseModifyForm
    {
        private bool _ReadOnly = false;

        /// <summary>
        /// 是否只读
        /// </summary>
        public virtual bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }
    }
}
