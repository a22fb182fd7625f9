/*
 * Holds one machine transfer record: its date, code, name, type, the units it left and entered,
 * and the person who handled it. Every setter assigns its field directly without calling
 * PropertyHasChanged, so setting a value neither marks the object dirty nor raises a change
 * notification.
 */
using System;
using Csla;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 机械调配记录的一条
    /// </summary>
    [Serializable]
    public class MachineTransferQueryBiz : BusinessBase<MachineTransferQueryBiz>
    , IId
    {
        /// <summary>
        /// String fields start as null, not as empty strings, so a record left unfilled yields null
        /// for Id, Code and the other text properties.
        /// </summary>
        private string id;
        public string Id
        {
            get { return id; }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// bizDate holds the default SmartDate value until it is assigned.
        /// </summary>
        private SmartDate bizDate;
        /// <summary>
        /// Unlike the ledger item classes, these PropertyBind attributes take three arguments and
        /// no fourth ordering number.
        /// </summary>
        [PropertyBind("调配日期", 80, true)]
        public SmartDate BizDate
        {
            get { return bizDate; }
            set
            {
                bizDate = value;
            }
        }

        private string code;
        [PropertyBind("编码", 80, true)]
        public string Code
        {
            get { return code; }
            set
            {
                code = value;
            }
        }

        private string name;
        [PropertyBind("名称", 100, true)]
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
            }
        }

        private string type;
        [PropertyBind("型号", 80, true)]
        public string Type
        {
            get { return type; }
            set
            {
                type = value;
            }
        }

        /// <summary>
        /// OutUnitName and InUnitName together describe the move: the unit the machine left and the
        /// unit that received it.
        /// </summary>
        private string outUnitName;
        [PropertyBind("调出单位", 120, true)]
        public string OutUnitName
        {
            get { return outUnitName; }
            set
            {
                outUnitName = value;
            }
        }

        private string inUnitName;
        [PropertyBind("调入单位", 120, true)]
        public string InUnitName
        {
            get { return inUnitName; }
            set
            {
                inUnitName = value;
            }
        }

        private string reportPerson;
        [PropertyBind("经办人", 80, true)]
        public string ReportPerson
        {
            get { return reportPerson; }
            set
            {
                reportPerson = value;
            }
        }
    }
}
