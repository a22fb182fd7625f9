/*
 * Subcontractor detail control whose IsReadOnly property simply reads and writes the inherited
 * ReadOnly.
 */
using System;

namespace Jalvovia.FoundationForm.Subcontractor
{
    /// <summary>
    /// 工程的分包商：从公司分包商库选择(名称按钮)，可整体设为只读
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SubContratorDetailPrjCtrl : SubContractorDetailCtrl
    {
        /// <summary>
        /// 设置是否只读
        /// </summary>
        public bool IsReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }
    }
}
