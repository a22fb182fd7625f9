// Used by the subcontract detail list's "add from task library": one task of the task
// library (TM_TaskInfo), read only.
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// A read-only task record that TaskInfos fills. Code, Name, Unit and TaskContent carry
    /// PropertyBind captions with the indexes 0 to 3, while Id and Memo carry none. The setters
    /// only store the value and never call PropertyHasChanged.
    /// </summary>
    [Serializable]
    public class TaskInfo : ReadOnlyBase<TaskInfo>
    {
        private string _Id = "";
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Like every string field here, it starts as "", so a field that the loader does not set
        /// reads as empty, never null.
        /// </summary>
        private string _Code = "";
        [PropertyBind("编码", 100, true, 0)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private string _Name = "";
        [PropertyBind("名称", 200, true, 1)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// TaskInfos does not select Unit or Memo, so in its lists both stay "".
        /// </summary>
        private string _Unit = "";
        [PropertyBind("单位", 60, true, 2)]
        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        private string _TaskContent = "";
        [PropertyBind("任务内容", 300, true, 3)]
        public string TaskContent
        {
            get { return _TaskContent; }
            set { _TaskContent = value; }
        }

        private string _Memo = "";
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        /// <summary>
        /// The id CSLA uses for this object is the task's Id. Objects with equal Id values share
        /// that identity.
        /// </summary>
        protected override object GetIdValue()
        {
            return _Id;
        }
    }
}
