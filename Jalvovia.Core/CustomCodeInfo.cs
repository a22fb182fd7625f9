using System;
using Csla;
using Csla.Data;
namespace Jalvovia.Core
{ 
    /// <summary>
    /// 自定义编码类
    /// 
    /// 添加静态方法  根据Id获取对象
    /// </summary> 
    [Serializable()] 
    public class CustomCodeInfo<T> : ReadOnlyBase<T>, Interface.IId
        where T : CustomCodeInfo<T>
    { 

        /// <summary>
        /// id 值
        /// </summary>
        private string _id;

        /// <summary>
        /// 名称
        /// </summary>
        private string _name;


        /// <summary>
        /// 编码
        /// </summary>
        private string _code;


        /// <summary>
        /// 名称
        /// </summary>
        [PropertyBind("名称", 160, true, 0)]
        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id
        {
            get { return _id; }
            set { _id = value; }
        }


        /// <summary>
        /// 编码
        /// </summary>
        [PropertyBind("编码", 100, true, 1)]
        public virtual string Code
        {
            get { return _code; }
            set { _code = value; }
        }


        /// <summary> 
        /// 业务组件基类，定义取业务组的标志提供者方法。 
        /// </summary> 
        /// <returns></returns> 
        protected override object GetIdValue()
        {
            // The object's identity value as reported to CSLA, which is the Id and may be null if
            // it was never set.
            return _id;
        }


        /// <summary>
        /// 重写字符串方法，返回名称
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns null when Name was never set, so displays bound to this object show nothing.
            return _name;
        }


        public static T GetById(string id)
        {
            // The derived type must provide a DataPortal_Fetch that accepts SingleCriteria<T,
            // string>. The id is passed through as given.
            return DataPortal.Fetch<T>(new SingleCriteria<T,string>(id));
        }
    }
}
