/*
 * Provides a shared base for material bill business objects, holding contract, unit and people
 * details as string fields that all start empty, and declaring the IContract and IUnit interfaces.
 * Each property setter stores a new value only when it differs from the current one and then
 * passes the property's name to the inherited PropertyHasChanged, so assigning an equal value
 * raises no change. Two overrides feed the inherited instance logic: the default instance name
 * combines the inherited FunName with Code, and the default keyword is the unit name.
 */
using System;

using Jalvovia.Core;
using Csla;
using Csla.Data;
using Jalvovia.Core.Interface;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// The constraint T : BaseMatBillBiz&lt;T&gt; means the type argument is a subclass of this
    /// class, used as in class SomeBill : BaseMatBillBiz&lt;SomeBill&gt;, and T is passed on to
    /// BaseInstanceBiz&lt;T&gt;.
    /// </summary>
    [Serializable]
    public class BaseMatBillBiz<T> : BaseInstanceBiz<T> , IContract , IUnit where T : BaseMatBillBiz<T>
    {
        #region 构造函数
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public BaseMatBillBiz(){ }
        #endregion

        #region 私有字段
        /// <summary>
        /// Every backing field starts as an empty string rather than null, so each getter returns
        /// "" until its property is assigned.
        /// </summary>
        private string _ContractId = "";
        private string _ContractCode = "";
        private string _ContractName = "";
        private string _UnitCode = "";
        private string _UnitId = "";
        private string _UnitName = "";
        private string _CheckMan = "";
        private string _MatMan = "";
        private string _SendMan = "";
        private string _SendNo = "";
        private string _QualityMan = "";
        private string _StorageMan = "";
        private string _StorageManager = "";
        private string _SendUnit = "";
        private string _LoanMan = "";
        #endregion
        
        #region 公共属性


        /// <summary>
        /// 获取业务实例信息的默认名称
        /// </summary>
        /// <returns>返回实例默认名称</returns>
        protected override string GetDefaultInstanceName()
        {
            // String concatenation treats a null operand as empty, so with FunName "X" and Code
            // "B-01" the result is "X[B-01]", and with a null Code it is "X[]".
            return base.FunName + "[" + this.Code + "]";
        }
        /// <summary>
        /// 取默认关键字(工位)
        /// </summary>
        /// <returns></returns>
        protected override string GetDefaultKeyWord()
        {
            // Because _UnitName starts as "", the default keyword is an empty string until
            // UnitName is set.
            return this.UnitName;
        }

        public string ContractId
        {
            get { return _ContractId; }
            set
            {
                // The string != operator compares text, not references, so assigning an equal
                // string skips both the store and the notification.
                if (_ContractId != value)
                {
                    _ContractId = value;
                    // The name passed here is a literal, so it must be changed by hand if the
                    // property is ever renamed, or the notification will name a property that no
                    // longer exists.
                    PropertyHasChanged("ContractId");
                }
            }
        }
        public string ContractCode
        {
            get { return _ContractCode; }
            set
            {
                if (_ContractCode != value)
                {
                    _ContractCode = value;
                    PropertyHasChanged("ContractCode");
                }
            }
        }
        public string ContractName
        {
            get { return _ContractName; }
            set
            {
                if (_ContractName != value)
                {
                    _ContractName = value;
                    PropertyHasChanged("ContractName");
                }
            }
        }
        /// <summary>
        /// The three unit properties follow the same pattern as the contract ones; setting one does
        /// not update the other two.
        /// </summary>
        public string UnitCode
        {
            get { return _UnitCode; }
            set
            {
                if (_UnitCode != value)
                {
                    _UnitCode = value;
                    PropertyHasChanged("UnitCode");
                }
            }
        }
        public string UnitId
        {
            get { return _UnitId; }
            set
            {
                if (_UnitId != value)
                {
                    _UnitId = value;
                    PropertyHasChanged("UnitId");
                }
            }
        }
        public string UnitName
        {
            get { return _UnitName; }
            set
            {
                if (_UnitName != value)
                {
                    _UnitName = value;
                    PropertyHasChanged("UnitName");
                }
            }
        }
        /// <summary>
        /// The person and sending fields below are independent strings, and the setters neither
        /// validate nor trim what they are given.
        /// </summary>
        public string CheckMan
        {
            get { return _CheckMan; }
            set
            {
                if (_CheckMan != value)
                {
                    _CheckMan = value;
                    PropertyHasChanged("CheckMan");
                }
            }
        }
        public string MatMan
        {
            get { return _MatMan; }
            set
            {
                if (_MatMan != value)
                {
                    _MatMan = value;
                    PropertyHasChanged("MatMan");
                }
            }
        }
        public string SendMan
        {
            get { return _SendMan; }
            set
            {
                if (_SendMan != value)
                {
                    _SendMan = value;
                    PropertyHasChanged("SendMan");
                }
            }
        }
        public string SendNo
        {
            get { return _SendNo; }
            set
            {
                if (_SendNo != value)
                {
                    _SendNo = value;
                    PropertyHasChanged("SendNo");
                }
            }
        }
        public string QualityMan
        {
            get { return _QualityMan; }
            set
            {
                if (_QualityMan != value)
                {
                    _QualityMan = value;
                    PropertyHasChanged("QualityMan");
                }
            }
        }
        public string StorageMan
        {
            get { return _StorageMan; }
            set
            {
                if (_StorageMan != value)
                {
                    _StorageMan = value;
                    PropertyHasChanged("StorageMan");
                }
            }
        }
        public string StorageManager
        {
            get { return _StorageManager; }
            set
            {
                if (_StorageManager != value)
                {
                    _StorageManager = value;
                    PropertyHasChanged("StorageManager");
                }
            }
        }
        public string SendUnit
        {
            get { return _SendUnit; }
            set
            {
                if (_SendUnit != value)
                {
                    _SendUnit = value;
                    PropertyHasChanged("SendUnit");
                }
            }
        }
        /// <summary>
        /// LoanMan follows the same compare, store and notify order as every other property in this
        /// class.
        /// </summary>
        public string LoanMan
        {
            get { return _LoanMan; }
            set
            {
                if (_LoanMan != value)
                {
                    _LoanMan = value;
                    PropertyHasChanged("LoanMan");
                }
            }
        }
        #endregion
    }
}
