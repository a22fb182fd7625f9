/*
 * Holds one material line for an internal issue listing, with bill, storage, unit and contract
 * details plus quantity, unit price and amount. The constructor marks each instance as a child.
 * Every setter compares before assigning, so PropertyHasChanged fires only when a value actually
 * changes.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 内部领用明细行
    /// </summary>
    [Serializable]
    public class MatInnerLoanOutStorageQueryItem : BaseInfoBiz<MatInnerLoanOutStorageQueryItem>
    {
        /// <summary>
        /// String fields default to empty and decimals to zero, so a row built without data shows
        /// blanks and zeros rather than nulls.
        /// </summary>
        private string _Code = "";
        private string _BizDate = "";
        private string _StorageName = "";
        private string _UnitName = "";
        private string _ContractCode = "";
        private string _MatCode = "";
        private string _MatName = "";
        private string _MatType = "";
        private string _MatUnits = "";
        private string _MatQuality = "";
        private decimal _Amount = 0;
        private decimal _Price = 0;
        private decimal _TotalPrice = 0;

        public MatInnerLoanOutStorageQueryItem()
        {
            // MarkAsChild flags the row as a child object, which under CSLA's rules is saved
            // through its parent collection rather than on its own.
            MarkAsChild();
        }

        [PropertyBind("单据编号", 100, true, 1)]
        public string Code
        {
            get { return _Code; }
            // The != check means assigning the current value leaves the row unchanged. For strings
            // the comparison is ordinal and case-sensitive, so "A" and "a" count as different and
            // do raise the notification.
            set { if (_Code != value) { _Code = value; PropertyHasChanged("Code"); } }
        }

        [PropertyBind("日期", 80, true, 2)]
        public string BizDate
        {
            get { return _BizDate; }
            set { if (_BizDate != value) { _BizDate = value; PropertyHasChanged("BizDate"); } }
        }

        [PropertyBind("仓库", 100, true, 3)]
        public string StorageName
        {
            get { return _StorageName; }
            set { if (_StorageName != value) { _StorageName = value; PropertyHasChanged("StorageName"); } }
        }

        /// <summary>
        /// UnitName and MatUnits carry the same attribute label, with widths 140 and 50. The label
        /// alone does not tell the two columns apart, but the property names do.
        /// </summary>
        [PropertyBind("单位", 140, true, 4)]
        public string UnitName
        {
            get { return _UnitName; }
            set { if (_UnitName != value) { _UnitName = value; PropertyHasChanged("UnitName"); } }
        }

        [PropertyBind("合同编号", 100, true, 5)]
        public string ContractCode
        {
            get { return _ContractCode; }
            set { if (_ContractCode != value) { _ContractCode = value; PropertyHasChanged("ContractCode"); } }
        }

        [PropertyBind("材料编码", 90, true, 6)]
        public string MatCode
        {
            get { return _MatCode; }
            set { if (_MatCode != value) { _MatCode = value; PropertyHasChanged("MatCode"); } }
        }

        [PropertyBind("材料名称", 120, true, 7)]
        public string MatName
        {
            get { return _MatName; }
            set { if (_MatName != value) { _MatName = value; PropertyHasChanged("MatName"); } }
        }

        [PropertyBind("规格型号", 90, true, 8)]
        public string MatType
        {
            get { return _MatType; }
            set { if (_MatType != value) { _MatType = value; PropertyHasChanged("MatType"); } }
        }

        [PropertyBind("单位", 50, true, 9)]
        public string MatUnits
        {
            get { return _MatUnits; }
            set { if (_MatUnits != value) { _MatUnits = value; PropertyHasChanged("MatUnits"); } }
        }

        [PropertyBind("材质", 70, true, 10)]
        public string MatQuality
        {
            get { return _MatQuality; }
            set { if (_MatQuality != value) { _MatQuality = value; PropertyHasChanged("MatQuality"); } }
        }

        /// <summary>
        /// Amount, Price and TotalPrice are independent decimals. TotalPrice is not derived from
        /// the other two, so setting Amount or Price leaves TotalPrice unchanged.
        /// </summary>
        [PropertyBind("数量", 70, true, 11)]
        public decimal Amount
        {
            get { return _Amount; }
            set { if (_Amount != value) { _Amount = value; PropertyHasChanged("Amount"); } }
        }

        [PropertyBind("单价", 70, true, 12)]
        public decimal Price
        {
            get { return _Price; }
            set { if (_Price != value) { _Price = value; PropertyHasChanged("Price"); } }
        }

        /// <summary>
        /// The last attribute argument runs from 1 to 13 across the properties in declaration
        /// order.
        /// </summary>
        [PropertyBind("金额", 80, true, 13)]
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { if (_TotalPrice != value) { _TotalPrice = value; PropertyHasChanged("TotalPrice"); } }
        }
    }
}
