/*
 * Holds a safety-material check bill whose single material is kept in the bill's own properties
 * rather than in a material list. These cover the batch link, the material's identity and units,
 * two amounts, and the check, maker and quality details. Every setter compares the new value with
 * the stored one and calls PropertyHasChanged only on a difference, so reassigning an unchanged
 * value leaves change tracking untouched. All strings start empty and both amounts start at zero.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.MatManageBiz.WELNOVEL
{
    /// <summary>
    /// 安全物资验收单：一单一种材料(来自周需用计划)，记检验地点、记录、质量状况与处理意见
    /// </summary>
    [Serializable]
    public class AQMatInStorageCheckBillInstanceBiz : Jalvovia.MatManageBiz.CustomMatInStorageBuyBillInstanceBiz<AQMatInStorageCheckBillInstanceBiz>
    {
        /// <summary>
        /// BillMatId and the Mat fields below describe the one material this bill covers; this
        /// class checks none of them against another.
        /// </summary>
        private string _BillMatId = "";
        private string _MatId = "";
        private string _MatCode = "";
        private string _MatName = "";
        private string _MatType = "";
        private string _MatUnits = "";
        private decimal _Amount = 0;
        private decimal _Amount1 = 0;
        private string _CheckAddr = "";
        private string _CheckBillNo = "";
        private string _CheckRecord = "";
        private string _DealInfo = "";
        private string _Factory = "";
        private string _QualityNo = "";
        private string _QualityState = "";

        public string BillMatId
        {
            get { return _BillMatId; }
            // String comparison here is ordinal and case-sensitive, so changing only the letter
            // case counts as a change. Assigning null over "" also counts as a change.
            set { if (_BillMatId != value) { _BillMatId = value; PropertyHasChanged("BillMatId"); } }
        }

        public string MatId
        {
            get { return _MatId; }
            set { if (_MatId != value) { _MatId = value; PropertyHasChanged("MatId"); } }
        }

        public string MatCode
        {
            get { return _MatCode; }
            set { if (_MatCode != value) { _MatCode = value; PropertyHasChanged("MatCode"); } }
        }

        public string MatName
        {
            get { return _MatName; }
            set { if (_MatName != value) { _MatName = value; PropertyHasChanged("MatName"); } }
        }

        public string MatType
        {
            get { return _MatType; }
            set { if (_MatType != value) { _MatType = value; PropertyHasChanged("MatType"); } }
        }

        public string MatUnits
        {
            get { return _MatUnits; }
            set { if (_MatUnits != value) { _MatUnits = value; PropertyHasChanged("MatUnits"); } }
        }

        /// <summary>
        /// Amount and Amount1 are separate values with no rule between them in this class. Neither
        /// setter checks sign or range, so zero or negative values are accepted.
        /// </summary>
        public decimal Amount
        {
            get { return _Amount; }
            set { if (_Amount != value) { _Amount = value; PropertyHasChanged("Amount"); } }
        }

        public decimal Amount1
        {
            get { return _Amount1; }
            set { if (_Amount1 != value) { _Amount1 = value; PropertyHasChanged("Amount1"); } }
        }

        public string CheckAddr
        {
            get { return _CheckAddr; }
            set { if (_CheckAddr != value) { _CheckAddr = value; PropertyHasChanged("CheckAddr"); } }
        }

        public string CheckBillNo
        {
            get { return _CheckBillNo; }
            set { if (_CheckBillNo != value) { _CheckBillNo = value; PropertyHasChanged("CheckBillNo"); } }
        }

        public string CheckRecord
        {
            get { return _CheckRecord; }
            set { if (_CheckRecord != value) { _CheckRecord = value; PropertyHasChanged("CheckRecord"); } }
        }

        public string DealInfo
        {
            get { return _DealInfo; }
            set { if (_DealInfo != value) { _DealInfo = value; PropertyHasChanged("DealInfo"); } }
        }

        public string Factory
        {
            get { return _Factory; }
            set { if (_Factory != value) { _Factory = value; PropertyHasChanged("Factory"); } }
        }

        public string QualityNo
        {
            get { return _QualityNo; }
            set { if (_QualityNo != value) { _QualityNo = value; PropertyHasChanged("QualityNo"); } }
        }

        public string QualityState
        {
            get { return _QualityState; }
            set { if (_QualityState != value) { _QualityState = value; PropertyHasChanged("QualityState"); } }
        }
    }
}
