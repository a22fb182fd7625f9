/*
 * Holds one storage row: an identifier, a code, a name, a project identifier and name, and a memo.
 * MatStorageQueryList fills all six by alias. Setters store values with no change notice, and
 * Clone copies the object.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 仓库
    /// </summary>
    [Serializable]
    public class MatStorgeItem : Jalvovia.Core.Interface.ICode, ICloneable
    {
        /// <summary>
        /// Each field starts as "", and PrjName keeps that value when the project join finds no
        /// row. Id and PrjId carry no PropertyBind attribute, and the four others are numbered 1 to
        /// 4.
        /// </summary>
        private string _Id = "";
        private string _Code = "";
        private string _Name = "";
        private string _PrjId = "";
        private string _PrjName = "";
        private string _Memo = "";

        /// <summary>
        /// 标识
        /// </summary>
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        [Jalvovia.Core.PropertyBind("仓库编码", 100, true, 1)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [Jalvovia.Core.PropertyBind("仓库名称", 100, true, 2)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// 项目
        /// </summary>
        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        [Jalvovia.Core.PropertyBind("项目名称", 100, true, 3)]
        public string PrjName
        {
            get { return _PrjName; }
            set { _PrjName = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Jalvovia.Core.PropertyBind("备注", 100, true, 4)]
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        public object Clone()
        {
            // The shallow copy is independent of its source because every field is a string.
            return MemberwiseClone();
        }
    }
}
