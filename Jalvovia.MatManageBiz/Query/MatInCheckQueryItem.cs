/*
 * Carries one receipt line for the receipt detail queries. MatInCheckQueryAndModifyListBiz assigns
 * each property from the reader column of the same name, and MatInCheckBillQueryListBiz selects
 * aliases with matching names.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 验收(收料)单材料明细查询行
    /// </summary>
    [Serializable]
    public class MatInCheckQueryItem : BaseInfoBiz<MatInCheckQueryItem>
    {
        /// <summary>
        /// Strings start empty and decimals at zero, so a property that a fetch never assigns still
        /// has a defined value.
        /// </summary>
        private string _Code = "";
        /// <summary>
        /// BizDate is held as text, so any in-memory sort or comparison on it is by string order,
        /// not by date.
        /// </summary>
        private string _BizDate = "";
        private string _StorageName = "";
        private string _UnitName = "";
        private string _MatCode = "";
        private string _MatName = "";
        private string _MatType = "";
        private string _MatUnits = "";
        private string _MatQuality = "";
        private decimal _Amount = 0;
        private decimal _Price = 0;
        private decimal _TotalPrice = 0;

        [PropertyBind("单据编号", 100, true, 1)]
        public string Code
        {
            get { return _Code; }
            // This class has no constructor calling MarkAsChild, and its setters store the value
            // without calling PropertyHasChanged. Assigning a property therefore raises no change
            // notification.
            set { _Code = value; }
        }

        [PropertyBind("日期", 80, true, 2)]
        public string BizDate
        {
            get { return _BizDate; }
            set { _BizDate = value; }
        }

        [PropertyBind("仓库", 100, true, 3)]
        public string StorageName
        {
            get { return _StorageName; }
            set { _StorageName = value; }
        }

        [PropertyBind("供货单位", 150, true, 4)]
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        [PropertyBind("材料编码", 90, true, 5)]
        public string MatCode
        {
            get { return _MatCode; }
            set { _MatCode = value; }
        }

        [PropertyBind("材料名称", 120, true, 6)]
        public string MatName
        {
            get { return _MatName; }
            set { _MatName = value; }
        }

        [PropertyBind("规格型号", 90, true, 7)]
        public string MatType
        {
            get { return _MatType; }
            set { _MatType = value; }
        }

        [PropertyBind("单位", 50, true, 8)]
        public string MatUnits
        {
            get { return _MatUnits; }
            set { _MatUnits = value; }
        }

        [PropertyBind("材质", 70, true, 9)]
        public string MatQuality
        {
            get { return _MatQuality; }
            set { _MatQuality = value; }
        }

        /// <summary>
        /// Amount, Price and TotalPrice are stored independently. TotalPrice is read from its own
        /// column and never recomputed from Amount × Price, so changing Amount leaves TotalPrice as
        /// it was.
        /// </summary>
        [PropertyBind("数量", 70, true, 10)]
        public decimal Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        [PropertyBind("单价", 70, true, 11)]
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        [PropertyBind("金额", 80, true, 12)]
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
    }
}
