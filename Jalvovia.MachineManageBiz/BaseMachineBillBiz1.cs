/*
 * Extends the machine bill with one machine: JXId plus ten descriptive fields. SetMachine copies
 * all but MatClass from a MachineInfo, writing each through its setter. Each field that differs
 * raises its own change notification, and unchanged fields stay quiet. All setters follow the same
 * compare-then-notify rule as the base, and every field starts as an empty string.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 单台机械的单据基类(附件、检定、保养、维修记录)：JXId 为机械台账记录标识，另带该机械的设备信息
    /// </summary>
    [Serializable]
    public class BaseMachineBillBiz1<T> : BaseMachineBillBiz<T> where T : BaseMachineBillBiz1<T>
    {
        /// <summary>
        /// JXId holds the machine's ledger record id; SetMachine fills it from MachineInfo.Id.
        /// </summary>
        private string _JXId = "";
        public string JXId
        {
            get { return _JXId; }
            set
            {
                if (_JXId != value)
                {
                    _JXId = value;
                    PropertyHasChanged("JXId");
                }
            }
        }

        private string _MatID = "";
        public string MatID
        {
            get { return _MatID; }
            set
            {
                if (_MatID != value)
                {
                    _MatID = value;
                    PropertyHasChanged("MatID");
                }
            }
        }

        private string _MatCode = "";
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

        private string _MatUnit = "";
        public string MatUnit
        {
            get { return _MatUnit; }
            set
            {
                if (_MatUnit != value)
                {
                    _MatUnit = value;
                    PropertyHasChanged("MatUnit");
                }
            }
        }

        /// <summary>
        /// MatClass is the one machine field SetMachine leaves alone, so it keeps whatever was set
        /// before unless it is assigned separately.
        /// </summary>
        private string _MatClass = "";
        public string MatClass
        {
            get { return _MatClass; }
            set
            {
                if (_MatClass != value)
                {
                    _MatClass = value;
                    PropertyHasChanged("MatClass");
                }
            }
        }

        private string _Factory = "";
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

        private string _FactoryID = "";
        public string FactoryID
        {
            get { return _FactoryID; }
            set
            {
                if (_FactoryID != value)
                {
                    _FactoryID = value;
                    PropertyHasChanged("FactoryID");
                }
            }
        }

        /// <summary>
        /// FactoryMonth is kept as text, copied as is from MachineInfo.FactoryMonth with no date
        /// parsing.
        /// </summary>
        private string _FactoryMonth = "";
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

        private string _Power = "";
        public string Power
        {
            get { return _Power; }
            set
            {
                if (_Power != value)
                {
                    _Power = value;
                    PropertyHasChanged("Power");
                }
            }
        }

        /// <summary>
        /// 取所选机械为本单据的机械
        /// </summary>
        public void SetMachine(MachineInfo info)
        {
            // info must not be null; this first line would throw before any field changes. Fields
            // are written one at a time, so listeners can see JXId already updated while the other
            // fields still hold the old machine's values.
            JXId = info.Id;
            MatID = info.MatId;
            MatCode = info.MatCode;
            MatName = info.MatName;
            MatType = info.MatType;
            // Source and target names differ here and below: MatUnits feeds MatUnit, and FactoryId
            // feeds FactoryID.
            MatUnit = info.MatUnits;
            Factory = info.Factory;
            FactoryID = info.FactoryId;
            FactoryMonth = info.FactoryMonth;
            Power = info.Power;
        }
    }
}
