/*
 * Adds a change-tracked Memo string to the tree item base and routes the base's LastValue to it.
 */
using System;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 末列为备注的树形资料项
    /// </summary>
    [Serializable()]
    public abstract class MemoTreeTableItem<T> : TreeTableItem<T> where T : MemoTreeTableItem<T>
    {
        private string _Memo = "";

        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }

        /// <summary>
        /// Reads and writes of LastValue go through Memo, so a write still runs its equality check
        /// and PropertyHasChanged.
        /// </summary>
        protected override string LastValue
        {
            get { return Memo; }
            set { Memo = value; }
        }
    }
}
