/*
 * Adds a function id and a function name to the project-level base, for business objects that
 * belong to one function. Unlike the project fields, these setters store the value without calling
 * PropertyHasChanged.
 */
using System;

namespace Jalvovia.Core
{
    /// <summary>
    /// 功能相关的业务基类：记录业务对象所属的功能
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable()]
    public class BaseQueryBiz<T> : BaseOrgInfoBiz<T>
        where T : BaseQueryBiz<T>
    {
        private string _FunId = "";
        private string _FunName = "";

        /// <summary>
        /// 功能标识
        /// </summary>
        public string FunId
        {
            get { return _FunId; }
            set { _FunId = value; }
        }

        /// <summary>
        /// 功能名称
        /// </summary>
        public string FunName
        {
            get { return _FunName; }
            set { _FunName = value; }
        }
    }
}
