/*
 * Material information record on the material-info base, marked as a child each time it is
 * constructed.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 物资信息
    /// </summary>
    [Serializable]
    public class MatInfoBiz : BaseMatInfoBiz<MatInfoBiz>
    {
        public MatInfoBiz()
        {
            MarkAsChild();
        }
    }
}
