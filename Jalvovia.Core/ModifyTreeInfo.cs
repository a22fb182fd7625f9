/*
 * Adds a breakdown code and its parent's code to the code-table base, so items form a tree by
 * matching one item's Pwbs to another's Wbs. Both setters call PropertyHasChanged only on a real
 * change.
 */
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 可编辑的树形编码表基类，Pwbs 为上级节点的 Wbs
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable()]
    public class ModifyTreeInfo<T> : ModifyCodeInfo<T>, Interface.IWbs
        where T : ModifyTreeInfo<T>
    {
        private string _Wbs = "";
        /// <summary>
        /// Both codes start as empty strings, not null.
        /// </summary>
        private string _Pwbs = "";

        /// <summary>
        /// 分解结构编码
        /// </summary>
        public string Wbs
        {
            get { return _Wbs; }
            set
            {
                if (_Wbs != value)
                {
                    _Wbs = value;
                    PropertyHasChanged("Wbs");
                }
            }
        }

        /// <summary>
        /// 上级节点编码
        /// </summary>
        public string Pwbs
        {
            get { return _Pwbs; }
            set
            {
                if (_Pwbs != value)
                {
                    _Pwbs = value;
                    PropertyHasChanged("Pwbs");
                }
            }
        }
    }
}
