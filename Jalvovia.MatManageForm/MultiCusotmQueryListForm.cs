/*
 * Base query form for the multi-project forms. It holds a public BizObject and a BaseQueryCtrl
 * named Ctrl, which subclasses assign. DoOutput exports through Ctrl when Ctrl implements IExport.
 */
using System;
using Jalvovia.BaseBizForm;
using System.Windows.Forms;
using Jalvovia.Core.Interface;

namespace Jalvovia.MatManageForm
{
    /// <summary>
    /// 自定义查询窗口
    /// </summary>
    public class MultiCusotmQueryListForm : BaseMatMultiSelectPrjQueryForm
    {
        //业务类
        public object BizObject;
        //数据显示控件
        public BaseQueryCtrl Ctrl;

        /// <summary>
        /// 数据导出
        /// </summary>
        /// <returns></returns>
        protected virtual bool DoOutput()
        {
            // If Ctrl does not implement IExport, an exception is thrown instead of returning
            // false. A null Ctrl fails the is check and takes that same path.
            if (Ctrl is IExport)
                return (Ctrl as IExport).Export();
            else
                throw new Exception("不支持数据导出");
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        public MultiCusotmQueryListForm()
        {
        }
    }
}
