using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostManageBiz
{
    /// <summary>
    /// 其他质量金分包清单的一项(模板序号 NO、名称)
    /// </summary>
    [Serializable]
    public class QTZJFItem : BaseInfoBiz<QTZJFItem>
    {
        private int _NO = 0;
        private string _Name = "";

        [PropertyBind("序号", 50, true, 0)]
        public int NO
        {
            get { return _NO; }
            set { _NO = value; }
        }

        [PropertyBind("名称", 160, true, 1)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
    }
}
