/*
 * Generic base for machine records. It carries contract, unit, business-period and machine
 * descriptor fields for types built on BaseInstanceBiz, and declares IUnit, IMonth and IContract
 * over them. Each setter compares with the stored value and calls PropertyHasChanged only on a
 * real change, so assigning an equal value leaves the object unchanged. BizYear and BizMonth also
 * check CanWriteProperty and throw on values out of range. DisplayMonth combines the two into a
 * year-month label.
 */
using System;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MachineManageBiz
{
    [Serializable]
    public class BaseMachineInstanceBiz<T>: BaseInstanceBiz<T>, IUnit, IMonth, IContract where T :BaseMachineInstanceBiz<T>
    {
        /// <summary>
        /// All contract and unit fields start as empty strings, never null, so string joins such as
        /// the keyword in derived classes produce empty text rather than failing on a missing
        /// value.
        /// </summary>
        private string _contractCode = "";
        /// <summary>
        /// 合同编号
        /// </summary>
        public string ContractCode
        {
            get { return _contractCode; }
            set {
                if (_contractCode != value)
                { 
                    _contractCode=value;
                    PropertyHasChanged("ContractCode");
                }
            }
        }
        private string _contractId = "";
        /// <summary>
        /// 合同ID
        /// </summary>
        public string ContractId
        {
            get { return _contractId; }
            set
            {
                if (_contractId != value)
                {
                    _contractId = value;
                    PropertyHasChanged("ContractId");
                }
            }
        }
        private string _contractName = "";
        /// <summary>
        /// 合同名称
        /// </summary>
        public string ContractName
        {
            get { return _contractName; }
            set {
                if (_contractName != value)
                { 
                    _contractName=value;
                    PropertyHasChanged("ContractName");
                }
            }
        }
        private string _unitCode = "";
        /// <summary>
        /// 单位编码
        /// </summary>
        public string UnitCode
        {
            get { return _unitCode; }
            set {
                if (_unitCode != value) 
                {
                    _unitCode=value;
                    PropertyHasChanged("UnitCode");
                }
            }
        }
        private string _unitId = "";
        /// <summary>
        /// 单位ID
        /// </summary>
        public string UnitId
        {
            get { return _unitId; }
            set {
                if (_unitId != value)
                { 
                    _unitId=value;
                    PropertyHasChanged("UnitId");
                }
            }
        }
        private string _unitName = "";
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName
        {
            get { return _unitName; }
            set {
                if (_unitName != value)
                { 
                    _unitName=value;
                    PropertyHasChanged("UnitName");
                }
            }

            
        }
        [PropertyBind("月份", 100,true, 4)]
        public string DisplayMonth {
            get
            {
                // The month is padded to two digits, so BizMonth 3 renders as 03 and 11 as 11. A
                // new object with both fields at 0 reads 0年00月.
                return BizYear + "年" + string.Format("{0:D2}", BizMonth) + "月";
            }
        }
        private int _BizYear = 0;

        public int BizYear
        {
            get { return _BizYear; }
            set 
            {

                // When CanWriteProperty denies the write, the assignment is dropped silently, with
                // no exception and no change notification.
                if (CanWriteProperty("BizYear"))
                {
                    if (_BizYear != value)
                    {
                        // The range check runs only for a differing value, so the default 0 is
                        // never rechecked. A value outside 1900 to 2500, such as 1899, throws
                        // before anything is stored.
                        if (value < 1900 || value > 2500)
                            throw new Exception("无效的数值");
                        _BizYear = value;
                        PropertyHasChanged("BizYear");
                    }
                }
            }
        }

        private int _BizMonth = 0;
        public int BizMonth
        {
            get { return _BizMonth; }
            set 
            {
                if (CanWriteProperty("BizMonth"))
                {
                    if (_BizMonth != value)
                    {
                        // Accepts 0 as well as 1 to 12, so a month can be cleared back to 0 after
                        // being set. Values such as 13 or -1 throw and leave the old value in
                        // place.
                        if (value < 0 || value > 12)
                            throw new Exception("无效的数值");
                        _BizMonth = value;
                        PropertyHasChanged("BizMonth");
                    }
                }
            }
        }
        /// <summary>
        /// The machine descriptor fields below are free text, start empty and follow the same
        /// change-only notification as the contract fields.
        /// </summary>
        private string _matID = "";

        public string MatID
        {
            get { return _matID; }
            set {
                if (_matID != value) 
                {
                    _matID = value; 
                    PropertyHasChanged("MatID"); }
            }
        }
        private string _matCode = "";

        public string MatCode
        {
            get { return _matCode; }
            set
            {
                if (_matCode != value)
                {
                    _matCode = value;
                    PropertyHasChanged("MatCode");
                }
            }
        }
        private string _matName = "";

        public string MatName
        {
            get { return _matName; }
            set
            {
                if (_matName != value)
                {
                    _matName = value;
                    PropertyHasChanged("Name");
                }
            }
        }
        private string _matType = "";

        public string MatType
        {
            get { return _matType; }
            set {
                if (_matType != value) 
                {
                    _matType=value;
                    PropertyHasChanged("MatType");
                }
            }
        }
        private string _factory = "";

        public string Factory
        {
            get { return _factory; }
            set
            {
                if (_factory != value)
                {
                    _factory = value;
                    PropertyHasChanged("Factory");
                }
            }
        }
        private string _factoryId = "";

        /// <summary>
        /// Stored apart from the Factory name, so setting one does not update the other and callers
        /// keep both in step.
        /// </summary>
        public string FactoryID
        {
            get { return _factoryId; }
            set
            {
                if (_factoryId !=value)
                { 
                    _factoryId=value;
                    PropertyHasChanged("FactoryID");
                }
            }
        }

        /// <summary>
        /// Kept as a string, so no date parsing or range check applies to it.
        /// </summary>
        private string _factoryMonth = "";

        public string FactoryMonth
        {
            get { return _factoryMonth; }
            set
            {
                if (_factoryMonth != value)
                {
                    _factoryMonth = value;
                    PropertyHasChanged("FactoryMonth");
                }
            }
        }
        private string _power = "";

        public string Power
        {
            get { return _power; }
            set
            {
                if (_power != value)
                {
                    _power = value;
                    PropertyHasChanged("Power");
                }
            }
        }
        private string _matClass = "";

        public string MatClass
        {
            get { return _matClass; }
            set
            {
                if (_matClass != value)
                {
                    _matClass = value;
                    PropertyHasChanged("MatClass");
                }
            }
        }

        /// <summary>
        /// Last descriptor field; like the rest it never validates its content, so any string,
        /// including empty, is accepted.
        /// </summary>
        private string _matUnit = "";

        public string MatUnit
        {
            get { return _matUnit; }
            set
            {
                if (_matUnit != value)
                {
                    _matUnit = value;
                    PropertyHasChanged("MatUnit");
                }
            }
        } 
    }
}
