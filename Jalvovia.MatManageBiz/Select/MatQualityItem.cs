/*
 * Holds one material quality value in the form of Id, Code and Name.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材质(规格)
    /// </summary>
    [Serializable]
    public class MatQualityItem : Jalvovia.Core.Interface.ICode, ICloneable
    {
        /// <summary>
        /// MatQualityQueryList sets all three fields from the same column, so in its rows Id, Code
        /// and Name are equal. Only Name carries PropertyBind.
        /// </summary>
        private string _Id = "";
        private string _Code = "";
        private string _Name = "";

        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        /// 材质
        /// </summary>
        [Jalvovia.Core.PropertyBind("材质", 100, true, 1)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public object Clone()
        {
            // A shallow copy is independent here because every field is a string.
            return MemberwiseClone();
        }
    }
}
