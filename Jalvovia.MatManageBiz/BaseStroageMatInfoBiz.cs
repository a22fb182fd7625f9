/*
 * Describes one stock batch with its source bill fields, the material's descriptive fields, unit
 * price, quantity, entry date and memo. Every field starts as an empty string or zero, and every
 * setter calls PropertyHasChanged only when the value actually changes. GetById loads an instance
 * of the derived type through the CSLA DataPortal, using the batch id.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Criteria;
using Jalvovia.MatManageBiz.Interface;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 库存批次物资信息基类：来源单据、物资属性、单价、数量和入库日期
    /// </summary>
    [Serializable]
    public class BaseStroageMatInfoBiz<T> : BaseInfoBiz<T>, IMatProperty where T : BaseStroageMatInfoBiz<T>
    {
        private string _BillId = "";
        private string _BillCode = "";
        private string _BillMatId = "";
        private string _BillType = "";
        private string _MatId = "";
        private string _MatCode = "";
        private string _MatName = "";
        private string _MatType = "";
        private string _MatUnits = "";
        private string _MatQuality = "";
        /// <summary>
        /// Price and Amount start at zero, and every text field starts as an empty string.
        /// </summary>
        private decimal _Price = 0;
        private decimal _Amount = 0;
        private string _InDate = "";
        private string _Memo = "";

        public string BillId
        {
            get { return _BillId; }
            set { if (_BillId != value) { _BillId = value; PropertyHasChanged("BillId"); } }
        }

        /// <summary>
        /// BillCode and InDate are the only virtual properties, so a derived type can override how
        /// just these two are read or written.
        /// </summary>
        public virtual string BillCode
        {
            get { return _BillCode; }
            set { if (_BillCode != value) { _BillCode = value; PropertyHasChanged("BillCode"); } }
        }

        public string BillMatId
        {
            get { return _BillMatId; }
            set { if (_BillMatId != value) { _BillMatId = value; PropertyHasChanged("BillMatId"); } }
        }

        public string BillType
        {
            get { return _BillType; }
            set { if (_BillType != value) { _BillType = value; PropertyHasChanged("BillType"); } }
        }

        public string MatId
        {
            get { return _MatId; }
            set { if (_MatId != value) { _MatId = value; PropertyHasChanged("MatId"); } }
        }

        [PropertyBind("材料编码", 100, true, 1)]
        public string MatCode
        {
            get { return _MatCode; }
            set { if (_MatCode != value) { _MatCode = value; PropertyHasChanged("MatCode"); } }
        }

        [PropertyBind("材料名称", 120, true, 2)]
        public string MatName
        {
            get { return _MatName; }
            set { if (_MatName != value) { _MatName = value; PropertyHasChanged("MatName"); } }
        }

        [PropertyBind("规格型号", 100, true, 3)]
        public string MatType
        {
            get { return _MatType; }
            set { if (_MatType != value) { _MatType = value; PropertyHasChanged("MatType"); } }
        }

        [PropertyBind("单位", 60, true, 4)]
        public string MatUnits
        {
            get { return _MatUnits; }
            set { if (_MatUnits != value) { _MatUnits = value; PropertyHasChanged("MatUnits"); } }
        }

        [PropertyBind("材质", 80, true, 5)]
        public string MatQuality
        {
            get { return _MatQuality; }
            set { if (_MatQuality != value) { _MatQuality = value; PropertyHasChanged("MatQuality"); } }
        }

        /// <summary>
        /// As the last PropertyBind argument, Price carries 7 and Amount carries 6, the reverse of
        /// their declaration order.
        /// </summary>
        [PropertyBind("单价", 80, true, 7)]
        public decimal Price
        {
            get { return _Price; }
            set { if (_Price != value) { _Price = value; PropertyHasChanged("Price"); } }
        }

        [PropertyBind("数量", 80, true, 6)]
        public decimal Amount
        {
            get { return _Amount; }
            set { if (_Amount != value) { _Amount = value; PropertyHasChanged("Amount"); } }
        }

        /// <summary>
        /// InDate is held as text, not as a DateTime, so any date comparison needs parsing first.
        /// </summary>
        public virtual string InDate
        {
            get { return _InDate; }
            set { if (_InDate != value) { _InDate = value; PropertyHasChanged("InDate"); } }
        }

        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value; PropertyHasChanged("Memo"); } }
        }

        /// <summary>
        /// 按库存批次标识读取，派生类提供接受 CriteriaId 的 DataPortal_Fetch
        /// </summary>
        public new static T GetById(string id)
        {
            // Because the method is static and hides the base method, which GetById runs depends
            // on the type named at the call site; this one returns T directly, so callers need no
            // cast.
            return DataPortal.Fetch<T>(new CriteriaId(id));
        }
    }
}
