/*
 * Property-only attribute recording a column name, type, length, optional key flag and caption.
 * Its three constructors set growing subsets of these public fields, and any field a constructor
 * skips keeps its default.
 */
using System;

namespace Jalvovia.Core.Persistent
{
    /// <summary>
    /// 属性持久化特性类.
    /// 
    /// 此特性可作为实体类的属性与数据库表列之间的映射关系.
    /// 如果业务对象类中带有相同类型特性的若属性，若其中两个属性FieldName相同，则抛出异常
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class ProertyPersistentAttribute : Attribute
    {
        /// <summary>
        /// 列名
        /// </summary>
        public string FieldName;
        /// <summary>
        /// Type and length are stored exactly as given, with no checks; a zero or negative length
        /// is kept as is.
        /// </summary>
        public string FieldType;
        public int Length;
        public string Caption;
        /// <summary>
        /// Stays false when the three-argument constructor is used; Caption stays null unless the
        /// five-argument constructor is chosen.
        /// </summary>
        public bool IsKey = false;
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Type"></param>
        /// <param name="length"></param>
        /// <param name="isKey"></param>
        public ProertyPersistentAttribute(string Name, string Type,int length, bool isKey)
        {
            FieldName = Name;
            FieldType = Type;
            Length = length;
            IsKey = isKey;
        }
        public ProertyPersistentAttribute(string Name, string Type, int length)
        {
            FieldName = Name;
            FieldType = Type;
            Length = length;
        }
        public ProertyPersistentAttribute(string Name, string Type, int length, bool isKey,string caption)
        {
            FieldName = Name;
            FieldType = Type;
            Length = length;
            IsKey = isKey;
            Caption = caption;
        }
    }
}
