/*
 * Holds three text columns of an incoming-material row: Code, StorageName and UnitName. Unlike the
 * other row classes here, its fields are protected and its properties are virtual, so subclasses
 * can override them. Its setters assign without comparing or calling PropertyHasChanged, and it
 * declares no constructor, so MarkAsChild is never called.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 入库材料台账行
    /// </summary>
    [Serializable]
    public class InStorageMatQueryItem : BaseInfoBiz<InStorageMatQueryItem>
    {
        protected string _Code = "";
        protected string _StorageName = "";
        protected string _UnitName = "";

        [PropertyBind("单据编号", 100, true, 1)]
        public virtual string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        [PropertyBind("仓库", 100, true, 2)]
        public virtual string StorageName
        {
            get { return _StorageName; }
            set { _StorageName = value; }
        }

        [PropertyBind("单位", 150, true, 3)]
        public virtual string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }
    }
}
