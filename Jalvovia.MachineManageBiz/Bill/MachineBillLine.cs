/*
 * Holds one detail line of a machine bill: the ledger machine it refers to, its material data,
 * quantity, unit price, amount, entry and exit dates and a memo. Each setter records a change only
 * when the value differs. Amount and Price both recompute Money as their product, so Money follows
 * whichever was set last. Each new line is a child object with a GUID Id, which BaseMachineBill
 * writes as the detail row ID.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械单据的明细行：机械(台账标识、材料、编码、名称、规格、单位)、数量、单价、金额、进出场日期及备注；
    /// 金额随数量或单价改变而重算
    /// </summary>
    [Serializable]
    public class MachineBillLine<T> : BaseInfoBiz<T> where T : MachineBillLine<T>
    {
        public MachineBillLine()
        {
            // As a child, the line is saved through its parent bill rather than on its own.
            MarkAsChild();
            // A fresh GUID string per line; the bill save and the equipment ledgers key their rows
            // by it.
            Id = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Ledger machine id; scrap bills remove ledger rows by this value.
        /// </summary>
        private string _MachineId = "";
        public string MachineId
        {
            get { return _MachineId; }
            set { if (_MachineId != value) { _MachineId = value; PropertyHasChanged("MachineId"); } }
        }

        private string _MatID = "";
        public string MatID
        {
            get { return _MatID; }
            set { if (_MatID != value) { _MatID = value; PropertyHasChanged("MatID"); } }
        }

        private string _MatCode = "";
        [PropertyBind("设备编号", 90, true, 1)]
        public string MatCode
        {
            get { return _MatCode; }
            set { if (_MatCode != value) { _MatCode = value; PropertyHasChanged("MatCode"); } }
        }

        private string _MatName = "";
        [PropertyBind("设备名称", 120, true, 2)]
        public string MatName
        {
            get { return _MatName; }
            set { if (_MatName != value) { _MatName = value; PropertyHasChanged("MatName"); } }
        }

        private string _MatType = "";
        [PropertyBind("规格型号", 90, true, 3)]
        public string MatType
        {
            get { return _MatType; }
            set { if (_MatType != value) { _MatType = value; PropertyHasChanged("MatType"); } }
        }

        private string _MatUnit = "";
        [PropertyBind("单位", 50, true, 4)]
        public string MatUnit
        {
            get { return _MatUnit; }
            set { if (_MatUnit != value) { _MatUnit = value; PropertyHasChanged("MatUnit"); } }
        }

        private decimal _Amount = 0;
        [PropertyBind("数量", 60, true, 5)]
        public decimal Amount
        {
            get { return _Amount; }
            // Money is set through its field, so only Amount raises a change; e.g. Amount 3 with
            // Price 250 gives Money 750.
            set { if (_Amount != value) { _Amount = value; _Money = _Amount * _Price; PropertyHasChanged("Amount"); } }
        }

        private decimal _Price = 0;
        [PropertyBind("单价", 70, true, 6)]
        public decimal Price
        {
            get { return _Price; }
            // Same recompute from this side: Price 200 with Amount 3 gives Money 600.
            set { if (_Price != value) { _Price = value; _Money = _Amount * _Price; PropertyHasChanged("Price"); } }
        }

        private decimal _Money = 0;
        [PropertyBind("金额", 80, true, 7)]
        [PropertyReadOnly]
        public decimal Money
        {
            get { return _Money; }
            // Read-only in bound views but settable in code; a later change of Amount or Price
            // overwrites it.
            set { if (_Money != value) { _Money = value; PropertyHasChanged("Money"); } }
        }

        /// <summary>
        /// Starts empty and is stored as null while empty.
        /// </summary>
        private SmartDate _InDate = new SmartDate();
        [PropertyBind("进场(开始)日期", 90, true, 8)]
        public SmartDate InDate
        {
            get { return _InDate; }
            set { if (_InDate != value) { _InDate = value; PropertyHasChanged("InDate"); } }
        }

        private SmartDate _OutDate = new SmartDate();
        [PropertyBind("出场(结束)日期", 90, true, 9)]
        public SmartDate OutDate
        {
            get { return _OutDate; }
            set { if (_OutDate != value) { _OutDate = value; PropertyHasChanged("OutDate"); } }
        }

        private string _Memo = "";
        [PropertyBind("备注", 150, true, 10)]
        public string Memo
        {
            get { return _Memo; }
            set { if (_Memo != value) { _Memo = value; PropertyHasChanged("Memo"); } }
        }
    }
}
