/*
 * Extends the code-info base with Wbs, Pwbs and Memo strings, so each entry of a tree-shaped code
 * table can hold its own Wbs and, in Pwbs, its parent's. The three setters assign only when the
 * value differs and do nothing else.
 */
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 树形编码表基类的实现
    /// </summary>
    /// <typeparam name="T"></typeparam>
    // 树形编码表基类
    [Serializable()]
    public class CustomTreeInfo<T> : CustomCodeInfo<T>, Interface.IWbs
        where T : CustomTreeInfo<T> 
    {
        private string wbs;

        /// <summary>
        /// 分解结构树
        /// </summary>
        public string Wbs
        {
            get { return wbs; }
            set
            {
                if (wbs != value)
                {
                    wbs = value;
                }
            }
        }

        /// <summary>
        /// The parent node is held only as a plain string value; no reference to another object is
        /// kept.
        /// </summary>
        private string pwbs;

        /// <summary>
        /// 父节点
        /// </summary>
        public string Pwbs
        {
            get { return pwbs; }
            set
            {
                if (pwbs != value)
                {
                    pwbs = value;
                }
            }
        }

        private string memo;
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            get { return memo; }
            set
            {
                if (memo != value)
                {
                    memo = value;
                }
            }
        }

    }
}
