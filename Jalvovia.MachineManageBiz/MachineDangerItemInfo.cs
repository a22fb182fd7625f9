/*
 * Holds one line of a machine hidden-danger check: the machine's identity, class and values, plus
 * the danger found, its level and the corrective step. It is a CSLA child held by
 * MachineDangerInfoList, so it is persisted through its parent rather than on its own. Every
 * property is a field with a default value whose setter calls PropertyHasChanged only on a real
 * change. The PropertyBind attributes carry a caption, a width, a flag and a number that runs from
 * 1 to 15 over the bound properties.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械隐患检查明细
    /// </summary>
    [Serializable]
    public class MachineDangerItemInfo : BaseInfoBiz<MachineDangerItemInfo>
    {
        public MachineDangerItemInfo()
        {
            // As a CSLA child, calling Save on the item alone throws; its changes are persisted by
            // the parent object.
            MarkAsChild();
        }

        /// <summary>
        /// MachineId, MatId, FactoryId and ClassCode have no PropertyBind attribute, unlike the
        /// captioned fields, and default to an empty string.
        /// </summary>
        private string _MachineId = "";
        public string MachineId
        {
            get { return _MachineId; }
            set
            {
                // Comparing before assigning keeps an unchanged assignment from marking the item
                // dirty.
                if (_MachineId != value)
                {
                    _MachineId = value;
                    PropertyHasChanged("MachineId");
                }
            }
        }

        /// <summary>
        /// MatId and MachineId are separate identifiers; both are kept as plain strings and no
        /// lookup is done here.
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
        /// MatCode opens the numbered sequence with 1, and the captioned properties follow in
        /// declaration order up to Memo at 15.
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
        /// The name here is MatUnits, while the bill classes use MatUnit.
        /// </summary>
        private string _MatUnits = "";
        [PropertyBind("单位", 60, true, 4)]
        public string MatUnits
        {
            get { return _MatUnits; }
            set
            {
                if (_MatUnits != value)
                {
                    _MatUnits = value;
                    PropertyHasChanged("MatUnits");
                }
            }
        }

        /// <summary>
        /// FactoryId sits beside the captioned Factory name and is not bound.
        /// </summary>
        private string _FactoryId = "";
        public string FactoryId
        {
            get { return _FactoryId; }
            set
            {
                if (_FactoryId != value)
                {
                    _FactoryId = value;
                    PropertyHasChanged("FactoryId");
                }
            }
        }

        private string _Factory = "";
        [PropertyBind("生产厂家", 100, true, 5)]
        public string Factory
        {
            get { return _Factory; }
            set
            {
                if (_Factory != value)
                {
                    _Factory = value;
                    PropertyHasChanged("Factory");
                }
            }
        }

        /// <summary>
        /// The factory date is free text; this class imposes no format on it.
        /// </summary>
        private string _FactoryMonth = "";
        [PropertyBind("出厂日期", 80, true, 6)]
        public string FactoryMonth
        {
            get { return _FactoryMonth; }
            set
            {
                if (_FactoryMonth != value)
                {
                    _FactoryMonth = value;
                    PropertyHasChanged("FactoryMonth");
                }
            }
        }

        /// <summary>
        /// ClassName is bound for display, while ClassCode, declared next, is not.
        /// </summary>
        private string _ClassName = "";
        [PropertyBind("类别", 80, true, 7)]
        public string ClassName
        {
            get { return _ClassName; }
            set
            {
                if (_ClassName != value)
                {
                    _ClassName = value;
                    PropertyHasChanged("ClassName");
                }
            }
        }

        private string _ClassCode = "";
        public string ClassCode
        {
            get { return _ClassCode; }
            set
            {
                if (_ClassCode != value)
                {
                    _ClassCode = value;
                    PropertyHasChanged("ClassCode");
                }
            }
        }

        /// <summary>
        /// Original and net value default to 0 and are independent decimals; the class does not
        /// relate one to the other.
        /// </summary>
        private decimal _OriginalValue = 0;
        [PropertyBind("原值", 80, true, 8)]
        public decimal OriginalValue
        {
            get { return _OriginalValue; }
            set
            {
                if (_OriginalValue != value)
                {
                    _OriginalValue = value;
                    PropertyHasChanged("OriginalValue");
                }
            }
        }

        /// <summary>
        /// NowValue is captioned 净值, the same as the NowValue field of MachineListBiz.
        /// </summary>
        private decimal _NowValue = 0;
        [PropertyBind("净值", 80, true, 9)]
        public decimal NowValue
        {
            get { return _NowValue; }
            set
            {
                if (_NowValue != value)
                {
                    _NowValue = value;
                    PropertyHasChanged("NowValue");
                }
            }
        }

        private string _WorkPeriod = "";
        [PropertyBind("作业时段", 80, true, 10)]
        public string WorkPeriod
        {
            get { return _WorkPeriod; }
            set
            {
                if (_WorkPeriod != value)
                {
                    _WorkPeriod = value;
                    PropertyHasChanged("WorkPeriod");
                }
            }
        }

        private string _WorkActivity = "";
        [PropertyBind("作业部位", 100, true, 11)]
        public string WorkActivity
        {
            get { return _WorkActivity; }
            set
            {
                if (_WorkActivity != value)
                {
                    _WorkActivity = value;
                    PropertyHasChanged("WorkActivity");
                }
            }
        }

        /// <summary>
        /// Danger level is a plain int starting at 0; the setter accepts any value, so any allowed
        /// range must come from the caller.
        /// </summary>
        private int _DangerLevel = 0;
        [PropertyBind("隐患等级", 60, true, 12)]
        public int DangerLevel
        {
            get { return _DangerLevel; }
            set
            {
                if (_DangerLevel != value)
                {
                    _DangerLevel = value;
                    PropertyHasChanged("DangerLevel");
                }
            }
        }

        /// <summary>
        /// Description and corrective step have width 150, the widest of the bound properties.
        /// </summary>
        private string _DangerDescription = "";
        [PropertyBind("隐患描述", 150, true, 13)]
        public string DangerDescription
        {
            get { return _DangerDescription; }
            set
            {
                if (_DangerDescription != value)
                {
                    _DangerDescription = value;
                    PropertyHasChanged("DangerDescription");
                }
            }
        }

        /// <summary>
        /// Captioned 整改措施, the corrective step for the danger described above.
        /// </summary>
        private string _DangerDeal = "";
        [PropertyBind("整改措施", 150, true, 14)]
        public string DangerDeal
        {
            get { return _DangerDeal; }
            set
            {
                if (_DangerDeal != value)
                {
                    _DangerDeal = value;
                    PropertyHasChanged("DangerDeal");
                }
            }
        }

        /// <summary>
        /// Memo closes the numbered sequence at 15.
        /// </summary>
        private string _Memo = "";
        [PropertyBind("备注", 100, true, 15)]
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
