/*
 * Editable code-table base with a code and a name. Each is bound to a grid column by PropertyBind
 * and reported through PropertyHasChanged only when its value changes.
 */
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 可编辑的编码表基类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable()]
    public class ModifyCodeInfo<T> : BaseInfoBiz<T>, Interface.ICode
        where T : ModifyCodeInfo<T>
    {
        /// <summary>
        /// These fields are protected so derived classes can set the code and name without raising
        /// change reports.
        /// </summary>
        protected string _Code = "";
        protected string _Name = "";

        /// <summary>
        /// 编码
        /// </summary>
        [PropertyBind("编码", 100, true, 1)]
        public virtual string Code
        {
            get { return _Code; }
            set
            {
                if (_Code != value)
                {
                    _Code = value;
                    PropertyHasChanged("Code");
                }
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [PropertyBind("名称", 160, true, 0)]
        public virtual string Name
        {
            get { return _Name; }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        /// <summary>
        /// Returns the name, not the code, so an item shown through its string form displays its
        /// name.
        /// </summary>
        public override string ToString()
        {
            return _Name;
        }
    }
}
