using System;

namespace Jalvovia.Core.Persistent
{
    /// <summary>
    /// 实体映射特性类.
    /// 
    /// 此特性可作为实体类的映射关系.
    /// 如果业务对象类中带有相同类型特性的若属性，若其中两个属性FieldName相同，则抛出异常
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class BizObjectPersistentAttribute : Attribute
    {
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName;

        /// <summary>
        /// 说明
        /// </summary>
        public string Caption;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tableName">指明表或视图的实际名称.</param>
        /// <param name="caption">说明</param>
        public BizObjectPersistentAttribute(string tableName, string caption)
        {
            // Only usable on the declaring member, because Inherited is false.
            TableName = tableName;
            Caption = caption;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tableName">指明表或视图的实际名称.</param>
        public BizObjectPersistentAttribute(string tableName)
        {
            // This constructor leaves Caption null, so readers must allow for a missing caption.
            TableName = tableName;
        }
    }
}
