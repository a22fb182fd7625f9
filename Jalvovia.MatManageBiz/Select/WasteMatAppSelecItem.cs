/*
 * Holds one committed waste-material application for selection: four string properties that start
 * empty, three of them bound by PropertyBind, and a shallow Clone.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 废旧材料处理申请
    /// </summary>
    [Serializable]
    public class WasteMatAppSelecItem : ICloneable
    {
        private string _Id = "";
        /// <summary>
        /// When loaded by WasteMatAppSelectList, Code is filled from PU_Caption and UnitName from
        /// PU_KeyWord.
        /// </summary>
        private string _Code = "";
        private string _UnitName = "";
        private string _BizDate = "";

        /// <summary>
        /// 标识
        /// </summary>
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// 申请
        /// </summary>
        [Jalvovia.Core.PropertyBind("申请", 100, true, 1)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Jalvovia.Core.PropertyBind("单位", 100, true, 2)]
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        /// <summary>
        /// 申请日期
        /// </summary>
        [Jalvovia.Core.PropertyBind("申请日期", 100, true, 3)]
        public string BizDate
        {
            get { return _BizDate; }
            set { _BizDate = value; }
        }

        /// <summary>
        /// All the fields are strings, so the MemberwiseClone copy shares nothing mutable with the
        /// original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
