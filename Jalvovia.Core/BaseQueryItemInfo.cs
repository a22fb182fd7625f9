/*
 * Read-only info base that adds an instance id and a project id, code and name to the id, name and
 * code of CustomCodeInfo. These values are exposed through the IInstanceId and IPrj interfaces.
 */
using System;
using Csla;
using Csla.Data;
namespace Jalvovia.Core
{
    /// <summary>
    /// 查询项实例基类
    /// 由于在实例管理方面有特殊需要，有些界面上取消了项的概念。
    /// 为此需保持数据库结构在做统一处理，建立此类
    /// </summary>
    [Serializable()]
    public class BaseQueryItemInfo<T> : CustomCodeInfo<T>,Interface.IInstanceId, Core.Interface.IPrj
        where T : BaseQueryItemInfo<T>
    {
        /// <summary>
        /// Each of the four string fields here starts as an empty string rather than null, so
        /// readers get "" until a value is assigned.
        /// </summary>
        private string _InstanceId = "";
        /// <summary>
        /// 实例Id
        /// </summary>
        public string InstanceId
        {
            get
            {
                return _InstanceId;
            }
            set
            {
                // Setters store any value without checks, including null, which then replaces the
                // empty default.
                _InstanceId = value;
            }
            
        }
        /// <summary>
        /// 项/集
        /// </summary>
        private string _PrjId = "";
        /// <summary>
        /// 项/集
        /// </summary>
        public string PrjId
        {
            get
            {
                return _PrjId;
            }
            set
            {
                _PrjId = value;
            }
            
        }
        /// <summary>
        /// 项/
        /// </summary>
        private string _PrjCode = "";
        /// <summary>
        /// 项/集
        /// </summary>
        public string PrjCode
        {
            get
            {
                return _PrjCode;
            }
            set
            {
                _PrjCode = value;
            }
            
        }
        /// <summary>
        /// 项/名称
        /// </summary>
        private string _PrjName = "";
        /// <summary>
        /// 项/集
        /// </summary>
        public string PrjName
        {
            get
            {
                return _PrjName;
            }
            set
            {
                _PrjName = value;
            }
            
        }
        
    }
}
