/*
 * Holds the material key and the descriptive fields shared by material info objects. Each setter
 * compares the new value with the stored one and calls PropertyHasChanged only on a real change,
 * so assigning the same text reports nothing. The self-referencing type parameter passes the
 * concrete derived type on to BaseInfoBiz.
 */
using System;
using Jalvovia.Core;
using Jalvovia.MatManageBiz.Interface;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 物资信息基类：物资标识、编码、名称、单位、规格型号和材质
    /// </summary>
    [Serializable]
    public class BaseMatInfoBiz<T> : BaseInfoBiz<T>, IMatProperty where T : BaseMatInfoBiz<T>
    {
        /// <summary>
        /// All six fields start as empty strings, so a read returns null only if a caller has
        /// assigned null.
        /// </summary>
        private string _MatId = "";
        private string _MatCode = "";
        private string _MatName = "";
        private string _MatUnits = "";
        private string _MatType = "";
        private string _MatQuality = "";

        /// <summary>
        /// MatId has no PropertyBind attribute, unlike the other five properties, so it carries the
        /// key without a caption.
        /// </summary>
        public string MatId
        {
            get { return _MatId; }
            set { if (_MatId != value) { _MatId = value; PropertyHasChanged("MatId"); } }
        }

        [PropertyBind("物资编码", 80, true, 1)]
        public string MatCode
        {
            get { return _MatCode; }
            set { if (_MatCode != value) { _MatCode = value; PropertyHasChanged("MatCode"); } }
        }

        [PropertyBind("物资名称", 100, true, 2)]
        public string MatName
        {
            get { return _MatName; }
            set { if (_MatName != value) { _MatName = value; PropertyHasChanged("MatName"); } }
        }

        [PropertyBind("单位", 60, true, 3)]
        public string MatUnits
        {
            get { return _MatUnits; }
            set { if (_MatUnits != value) { _MatUnits = value; PropertyHasChanged("MatUnits"); } }
        }

        [PropertyBind("规格型号", 80, true, 4)]
        public string MatType
        {
            get { return _MatType; }
            set { if (_MatType != value) { _MatType = value; PropertyHasChanged("MatType"); } }
        }

        [PropertyBind("材质", 80, true, 5)]
        public string MatQuality
        {
            get { return _MatQuality; }
            set { if (_MatQuality != value) { _MatQuality = value; PropertyHasChanged("MatQuality"); } }
        }
    }
}
