/*
 * Child detail row for a machine transfer. JXID, MatId and UnitId are ids without PropertyBind,
 * while MatCode through Memo carry PropertyBind attributes. Every property follows one pattern: a
 * string field starting as "" and a setter that assigns and calls PropertyHasChanged only when the
 * new value differs from the current one.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械调配明细：JXID 为调配的机械台账记录
    /// </summary>
    [Serializable]
    public class JXTransferInfoBiz : BaseInfoBiz<JXTransferInfoBiz>
    {
        /// <summary>
        /// MarkAsChild makes CSLA treat this row as a child, so it is saved and deleted together
        /// with its parent list rather than on its own.
        /// </summary>
        public JXTransferInfoBiz()
        {
            MarkAsChild();
        }

        /// <summary>
        /// Starts as "" so reads never return null unless a caller assigns null.
        /// </summary>
        private string _JXID = "";
        public string JXID
        {
            get { return _JXID; }
            set
            {
                // Assigning the current value does nothing, so loading unchanged data leaves the
                // object clean; the string passed to PropertyHasChanged must match the property
                // name for CSLA rules and change events to fire for it.
                if (_JXID != value)
                {
                    _JXID = value;
                    PropertyHasChanged("JXID");
                }
            }
        }

        /// <summary>
        /// Like JXID and UnitId, this id has no PropertyBind attribute, unlike the code, name and
        /// other text fields below.
        /// </summary>
        private string _MatId = "";
        public string MatId
        {
            get { return _MatId; }
            set
            {
                if (_MatId != value)
                {
                    _MatId = value;
                    PropertyHasChanged("MatId");
                }
            }
        }

        private string _MatCode = "";
        /// <summary>
        /// PropertyBind's first argument is a Chinese label; its last argument counts 1 to 8 across
        /// MatCode, MatName, MatType, ChargeDept, ChargeMan, Operator, FinanceCharge and Memo in
        /// declaration order.
        /// </summary>
        [PropertyBind("设备编号", 80, true, 1)]
        public string MatCode
        {
            get { return _MatCode; }
            set
            {
                if (_MatCode != value)
                {
                    _MatCode = value;
                    PropertyHasChanged("MatCode");
                }
            }
        }

        private string _MatName = "";
        [PropertyBind("设备名称", 100, true, 2)]
        public string MatName
        {
            get { return _MatName; }
            set
            {
                if (_MatName != value)
                {
                    _MatName = value;
                    PropertyHasChanged("MatName");
                }
            }
        }

        private string _MatType = "";
        [PropertyBind("规格型号", 80, true, 3)]
        public string MatType
        {
            get { return _MatType; }
            set
            {
                if (_MatType != value)
                {
                    _MatType = value;
                    PropertyHasChanged("MatType");
                }
            }
        }

        /// <summary>
        /// The setter uses the same guard as every other property here: no assignment and no
        /// PropertyHasChanged call when the value is unchanged.
        /// </summary>
        private string _UnitId = "";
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

        private string _ChargeDept = "";
        [PropertyBind("管理部门", 100, true, 4)]
        public string ChargeDept
        {
            get { return _ChargeDept; }
            set
            {
                if (_ChargeDept != value)
                {
                    _ChargeDept = value;
                    PropertyHasChanged("ChargeDept");
                }
            }
        }

        private string _ChargeMan = "";
        [PropertyBind("负责人", 80, true, 5)]
        public string ChargeMan
        {
            get { return _ChargeMan; }
            set
            {
                if (_ChargeMan != value)
                {
                    _ChargeMan = value;
                    PropertyHasChanged("ChargeMan");
                }
            }
        }

        private string _Operator = "";
        [PropertyBind("操作人员", 80, true, 6)]
        public string Operator
        {
            get { return _Operator; }
            set
            {
                if (_Operator != value)
                {
                    _Operator = value;
                    PropertyHasChanged("Operator");
                }
            }
        }

        private string _FinanceCharge = "";
        [PropertyBind("财务负责", 80, true, 7)]
        public string FinanceCharge
        {
            get { return _FinanceCharge; }
            set
            {
                if (_FinanceCharge != value)
                {
                    _FinanceCharge = value;
                    PropertyHasChanged("FinanceCharge");
                }
            }
        }

        private string _Memo = "";
        [PropertyBind("备注", 100, true, 8)]
        public string Memo
        {
            get { return _Memo; }
            set
            {
                if (_Memo != value)
                {
                    _Memo = value;
                    PropertyHasChanged("Memo");
                }
            }
        }
    }
}
