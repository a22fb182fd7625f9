/*
 * Represents one unit activity row as a tree item, and each new instance marks itself as a child
 * and as new.
 */
using System;
using Csla.Data;
using System.Data.Common;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data; 

namespace Jalvovia.ProjectManageBiz.Query 
{ 
    /// <summary> 

    /// 单位工程活动 
    /// </summary> 
    [Serializable()] 
    public class ZLUnitActivityItem : ModifyTreeInfo<ZLUnitActivityItem> 
    { 
        #region　Constructor 
        /// <summary>
        /// 构造方法
        /// </summary>
        public ZLUnitActivityItem()
            : base()
        {
            // Being a child lets the item be held by a list such as ZLUnitActivityDivideList
            // instead of being saved on its own.
            MarkAsChild();
            MarkNew();
        }
        #endregion 
    } 
}
