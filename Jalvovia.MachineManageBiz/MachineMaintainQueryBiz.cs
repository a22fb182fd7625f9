/*
 * Six serializable CSLA business classes each carry one flat row of machine-record data. The rows
 * cover maintenance, calibration, repair, accident, custody by a managing unit, and use by a unit
 * between an entry date and an exit date. Each class has a string Id for IId and private fields
 * behind plain get/set properties, and the setters only assign the value, with no rule checks or
 * change notification of their own. Properties meant for display carry a PropertyBind attribute
 * with a Chinese caption, a number (80, 100, 200 or 300 here) and true; the last two classes also
 * pass a fourth integer. The first four classes share the machine identity fields (name, code,
 * model, unit, class) and a report trailer (supervisor, preparer, report date, memo), and differ
 * in the fields between them.
 */
using System;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Jalvovia.BizSelect;

namespace Jalvovia.MachineManageBiz
{
    //保养
    [Serializable]
    public class MachineMaintainQueryBiz : BusinessBase<MachineMaintainQueryBiz>
    , IId
    {
        /// <summary>
        /// Id is the key that IId requires. It has no PropertyBind attribute, so it is left out of
        /// the captioned fields that every other property in this class belongs to.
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

        private string name;
        /// <summary>
        /// Name is captioned 名称 (name) and passes 100, wider than the 80 used by the other identity
        /// fields. Memo at the end of the class uses 300.
        /// </summary>
        [PropertyBind("名称", 100, true)]

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
            }
        }

        private string matCode;
        /// <summary>
        /// MatCode is captioned 编码 (code). Together with Name, Type, Unit and MatClass, it is
        /// repeated with the same captions and numbers in the first four classes.
        /// </summary>
        [PropertyBind("编码", 80, true)]

        public string MatCode
        {
            get { return matCode; }
            set
            {
                matCode = value;
            }
        }

        private string type;
        /// <summary>
        /// Type is captioned 型号 (model). The property name Type is the same as System.Type, so
        /// inside this class a bare Type refers to the property.
        /// </summary>
        [PropertyBind("型号 ", 80, true)]

        public string Type
        {
            get { return type; }
            set
            {
                type = value;
            }
        }

        private string unit;
        /// <summary>
        /// Unit (单位) and MatClass (类别) are plain strings. They are separate from UnitName further
        /// down, which names the unit that did the work.
        /// </summary>
        [PropertyBind("单位", 80, true)]

        public string Unit
        {
            get { return unit; }
            set
            {
                unit = value;
            }
        }

        private string matClass;
        [PropertyBind("类别", 80, true)]

        public string MatClass
        {
            get { return matClass; }
            set
            {
                matClass = value;
            }
        }

        private SmartDate bizDate;
        /// <summary>
        /// BizDate is captioned 保养日期, the maintenance date. The sibling classes reuse the name
        /// BizDate for the calibration, repair, accident and custody-start dates, so its meaning
        /// depends on the class.
        /// </summary>
        [PropertyBind("保养日期", 80, true)]

        public SmartDate BizDate
        {
            get { return bizDate; }
            set
            {
                bizDate = value;
            }
        }

        private string unitName;
        /// <summary>
        /// UnitName is captioned 保养单位, the unit that carried out the maintenance. The calibration
        /// and repair classes caption the same property for their own performing unit.
        /// </summary>
        [PropertyBind("保养单位", 80, true)]

        public string UnitName
        {
            get { return unitName; }
            set
            {
                unitName = value;
            }
        }

        private float runManHour;
        /// <summary>
        /// RunManHour (工作工时, working hours) and CostManHour (保养工时, maintenance hours) are floats,
        /// and no other class here has them. Nothing is rounded or checked on assignment, so
        /// negative or fractional values are stored as given.
        /// </summary>
        [PropertyBind("工作工时", 80, true)]

        public float RunManHour
        {
            get { return runManHour; }
            set
            {
                runManHour = value;
            }
        }

        private float costManHour;
        [PropertyBind("保养工时", 80, true)]

        public float CostManHour
        {
            get { return costManHour; }
            set
            {
                costManHour = value;
            }
        }

        private float costMoney;
        /// <summary>
        /// CostMoney is a float captioned 费用 (cost). The repair class uses the same name for repair
        /// cost, and the accident class uses it for economic loss. Code that reads CostMoney across
        /// classes therefore gets a different meaning in each one.
        /// </summary>
        [PropertyBind("费用", 80, true)]

        public float CostMoney
        {
            get { return costMoney; }
            set
            {
                costMoney = value;
            }
        }

        private string maintainLevel;
        /// <summary>
        /// MaintainLevel (保养级别, maintenance level) and MaintainPerson (保养责任人, responsible person)
        /// are free strings with no fixed set of values. The calibration class keeps both names but
        /// captions them for calibration.
        /// </summary>
        [PropertyBind("保养级别", 80, true)]

        public string MaintainLevel
        {
            get { return maintainLevel; }
            set
            {
                maintainLevel = value;
            }
        }

        private string maintainPerson;
        [PropertyBind("保养责任人", 80, true)]

        public string MaintainPerson
        {
            get { return maintainPerson; }
            set
            {
                maintainPerson = value;
            }
        }

        private string prjManager;
        /// <summary>
        /// The report trailer starts here and is repeated in the first four classes in the same
        /// order: supervisor (主管), preparer (制表人), report date (制表日期) and memo (备注).
        /// </summary>
        [PropertyBind("主管", 80, true)]

        public string PrjManager
        {
            get { return prjManager; }
            set
            {
                prjManager = value;
            }
        }

        private string person;
        [PropertyBind("制表人", 80, true)]

        public string Person
        {
            get { return person; }
            set
            {
                person = value;
            }
        }

        private SmartDate reportDate;
        /// <summary>
        /// ReportDate is a SmartDate like BizDate, but it records when the report was prepared
        /// rather than when the work happened.
        /// </summary>
        [PropertyBind("制表日期", 80, true)]

        public SmartDate ReportDate
        {
            get { return reportDate; }
            set
            {
                reportDate = value;
            }
        }

        private string memo;
        /// <summary>
        /// Memo passes 300, the widest number given to PropertyBind in this file.
        /// </summary>
        [PropertyBind("备注", 300, true)]

        public string Memo
        {
            get { return memo; }
            set
            {
                memo = value;
            }
        }
    } 

    //检校
    [Serializable]
    public class MachineJianDingQueryBiz : BusinessBase<MachineJianDingQueryBiz>
    , IId
    {
        /// <summary>
        /// The calibration row has the same shape as the maintenance row but without RunManHour,
        /// CostManHour and CostMoney. Code shared between the two classes can rely only on the
        /// remaining fields.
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

        private string matCode;
        [PropertyBind("编码", 80, true)]

        public string MatCode
        {
            get { return matCode; }
            set
            {
                matCode = value;
            }
        }

        private string type;
        [PropertyBind("型号 ", 80, true)]

        public string Type
        {
            get { return type; }
            set
            {
                type = value;
            }
        }

        private string unit;
        [PropertyBind("单位", 80, true)]

        public string Unit
        {
            get { return unit; }
            set
            {
                unit = value;
            }
        }

        private string matClass;
        [PropertyBind("类别", 80, true)]

        public string MatClass
        {
            get { return matClass; }
            set
            {
                matClass = value;
            }
        }

        private SmartDate bizDate;
        /// <summary>
        /// From here on, the captions switch to 检定 (calibration) for the date, performing unit,
        /// level and responsible person. The property names stay those of the maintenance class.
        /// </summary>
        [PropertyBind("检定日期", 80, true)]

        public SmartDate BizDate
        {
            get { return bizDate; }
            set
            {
                bizDate = value;
            }
        }

        private string unitName;
        [PropertyBind("检定单位", 80, true)]

        public string UnitName
        {
            get { return unitName; }
            set
            {
                unitName = value;
            }
        }

        private string maintainLevel;
        [PropertyBind("检定级别", 80, true)]

        public string MaintainLevel
        {
            get { return maintainLevel; }
            set
            {
                maintainLevel = value;
            }
        }

        private string maintainPerson;
        [PropertyBind("检定责任人", 80, true)]

        public string MaintainPerson
        {
            get { return maintainPerson; }
            set
            {
                maintainPerson = value;
            }
        }

        private string prjManager;
        [PropertyBind("主管", 80, true)]

        public string PrjManager
        {
            get { return prjManager; }
            set
            {
                prjManager = value;
            }
        }

        private string person;
        [PropertyBind("制表人", 80, true)]

        public string Person
        {
            get { return person; }
            set
            {
                person = value;
            }
        }

        private SmartDate reportDate;
        [PropertyBind("制表日期", 80, true)]

        public SmartDate ReportDate
        {
            get { return reportDate; }
            set
            {
                reportDate = value;
            }
        }

        private string memo;
        [PropertyBind("备注", 300, true)]

        public string Memo
        {
            get { return memo; }
            set
            {
                memo = value;
            }
        }
    } 

    //维修
    [Serializable]
    public class MachineRepairQueryBiz : BusinessBase<MachineRepairQueryBiz>
    , IId
    {
        /// <summary>
        /// The repair row keeps CostMoney but drops the level and hour fields. It adds three
        /// free-text fields for the fault, its handling and how the machine runs after repair.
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

        private string matCode;
        [PropertyBind("编码", 80, true)]

        public string MatCode
        {
            get { return matCode; }
            set
            {
                matCode = value;
            }
        }

        private string type;
        [PropertyBind("型号 ", 80, true)]

        public string Type
        {
            get { return type; }
            set
            {
                type = value;
            }
        }

        private string unit;
        [PropertyBind("单位", 80, true)]

        public string Unit
        {
            get { return unit; }
            set
            {
                unit = value;
            }
        }

        private string matClass;
        [PropertyBind("类别", 80, true)]

        public string MatClass
        {
            get { return matClass; }
            set
            {
                matClass = value;
            }
        }

        private SmartDate bizDate;
        [PropertyBind("维修日期", 80, true)]

        public SmartDate BizDate
        {
            get { return bizDate; }
            set
            {
                bizDate = value;
            }
        }

        private string unitName;
        [PropertyBind("维修单位", 80, true)]

        public string UnitName
        {
            get { return unitName; }
            set
            {
                unitName = value;
            }
        }

        private float costMoney;
        /// <summary>
        /// CostMoney is captioned 费用 (cost) here, just as in the maintenance class.
        /// </summary>
        [PropertyBind("费用", 80, true)]

        public float CostMoney
        {
            get { return costMoney; }
            set
            {
                costMoney = value;
            }
        }

        private string maintainPerson;
        /// <summary>
        /// This property is captioned 检修责任人 (person responsible for the repair), although it keeps
        /// the name MaintainPerson.
        /// </summary>
        [PropertyBind("检修责任人", 80, true)]

        public string MaintainPerson
        {
            get { return maintainPerson; }
            set
            {
                maintainPerson = value;
            }
        }

        private string errormessage;
        /// <summary>
        /// Errormessage (故障描述, fault description), ErrorDeal (故障处理过程, handling process) and
        /// RepairInfo (修复后运转情况, running after repair) all pass 80, the same number as the short
        /// identity fields.
        /// </summary>
        [PropertyBind("故障描述", 80, true)]

        public string Errormessage
        {
            get { return errormessage; }
            set
            {
                errormessage = value;
            }
        }

        private string errorDeal;
        [PropertyBind("故障处理过程", 80, true)]

        public string ErrorDeal
        {
            get { return errorDeal; }
            set
            {
                errorDeal = value;
            }
        }

        private string repairInfo;
        [PropertyBind("修复后运转情况", 80, true)]

        public string RepairInfo
        {
            get { return repairInfo; }
            set
            {
                repairInfo = value;
            }
        }

        private string prjManager;
        [PropertyBind("主管", 80, true)]

        public string PrjManager
        {
            get { return prjManager; }
            set
            {
                prjManager = value;
            }
        }

        private string person;
        [PropertyBind("制表人", 80, true)]

        public string Person
        {
            get { return person; }
            set
            {
                person = value;
            }
        }

        private SmartDate reportDate;
        [PropertyBind("制表日期", 80, true)]

        public SmartDate ReportDate
        {
            get { return reportDate; }
            set
            {
                reportDate = value;
            }
        }

        private string memo;
        [PropertyBind("备注", 300, true)]

        public string Memo
        {
            get { return memo; }
            set
            {
                memo = value;
            }
        }
    } 

    //事故
    [Serializable]
    public class MachineAccidentQueryBiz : BusinessBase<MachineAccidentQueryBiz>
    , IId
    {
 
        /// <summary>
        /// The accident row has no UnitName, MaintainLevel or MaintainPerson. It keeps the identity
        /// fields and the report trailer.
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

        private string matCode;
        [PropertyBind("编码", 80, true)]

        public string MatCode
        {
            get { return matCode; }
            set
            {
                matCode = value;
            }
        }

        private string type;
        [PropertyBind("型号 ", 80, true)]

        public string Type
        {
            get { return type; }
            set
            {
                type = value;
            }
        }

        private string unit;
        [PropertyBind("单位", 80, true)]

        public string Unit
        {
            get { return unit; }
            set
            {
                unit = value;
            }
        }

        private string matClass;
        [PropertyBind("类别", 80, true)]

        public string MatClass
        {
            get { return matClass; }
            set
            {
                matClass = value;
            }
        }

        private SmartDate bizDate;
        /// <summary>
        /// BizDate is captioned 发生日期, the date the accident happened.
        /// </summary>
        [PropertyBind("发生日期", 80, true)]


        public SmartDate BizDate
        {
            get { return bizDate; }
            set
            {
                bizDate = value;
            }
        }

        private float costMoney;
        /// <summary>
        /// CostMoney is captioned 经济损失 (economic loss), though its name and float type match the
        /// cost fields of the maintenance and repair classes.
        /// </summary>
        [PropertyBind("经济损失", 80, true)]

        public float CostMoney
        {
            get { return costMoney; }
            set
            {
                costMoney = value;
            }
        }

        private string errorDeal;
        /// <summary>
        /// The repair class's names are reused here with other meanings. ErrorDeal holds the main
        /// cause and course of the accident, and Errormessage holds the degree of damage; both pass
        /// 200 instead of 80. The two are also declared in the opposite order to the repair class.
        /// </summary>
        [PropertyBind("事故主要原因及经过", 200, true)]
        public string ErrorDeal
        {
            get { return errorDeal; }
            set
            {
                errorDeal = value;
            }
        }

        private string errormessage;
        [PropertyBind("损坏程度", 200, true)]

        public string Errormessage
        {
            get { return errormessage; }
            set
            {
                errormessage = value;
            }
        }

        private string prjManager;
        [PropertyBind("主管", 80, true)]

        public string PrjManager
        {
            get { return prjManager; }
            set
            {
                prjManager = value;
            }
        }

        private string person;
        [PropertyBind("制表人", 80, true)]

        public string Person
        {
            get { return person; }
            set
            {
                person = value;
            }
        }

        private SmartDate reportDate;
        [PropertyBind("制表日期", 80, true)]

        public SmartDate ReportDate
        {
            get { return reportDate; }
            set
            {
                reportDate = value;
            }
        }

        private string memo;
        [PropertyBind("备注", 300, true)]

        public string Memo
        {
            get { return memo; }
            set
            {
                memo = value;
            }
        }
    }

    //设备进场信息
    [Serializable]
    public class MachineInUnitQueryBiz : BusinessBase<MachineInUnitQueryBiz>
    , IId
    {
        /// <summary>
        /// This custody record has none of the machine identity fields or the report trailer. Every
        /// captioned property here passes a fourth integer, numbered 1 through 7 in declaration
        /// order.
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

        private SmartDate bizDate;
        /// <summary>
        /// BizDate is captioned 开始保管日期, the date custody begins, and it takes the first position,
        /// 1.
        /// </summary>
        [PropertyBind("开始保管日期", 100, true, 1)]

        public SmartDate BizDate
        {
            get { return bizDate; }
            set
            {
                bizDate = value;
            }
        }

        private string unitName;
        /// <summary>
        /// UnitName (管理单位, managing unit) comes second, followed by the supervising department
        /// (主管部门) and supervisor (主管人) in positions 3 and 4.
        /// </summary>
        [PropertyBind("管理单位", 100, true, 2)]

        public string UnitName
        {
            get { return unitName; }
            set
            {
                unitName = value;
            }
        }

        private string chargeDept;
        [PropertyBind("主管部门", 100, true, 3)]

        public string ChargeDept
        {
            get { return chargeDept; }
            set
            {
                chargeDept = value;
            }
        }

        private string chargeMan;
        [PropertyBind("主管人", 100, true, 4)]

        public string ChargeMan
        {
            get { return chargeMan; }
            set
            {
                chargeMan = value;
            }
        }

        private string oper;
        /// <summary>
        /// The backing field is named oper while the property is named Operator. The caption 经管人
        /// names the person handling the machine, in position 5.
        /// </summary>
        [PropertyBind("经管人", 100, true, 5)]

        public string Operator
        {
            get { return oper; }
            set
            {
                oper = value;
            }
        }

        private string financeCharge;
        /// <summary>
        /// FinanceCharge (财务主管, finance supervisor) and Memo take positions 6 and 7.
        /// </summary>
        [PropertyBind("财务主管", 100, true, 6)]

        public string FinanceCharge
        {
            get { return financeCharge; }
            set
            {
                financeCharge = value;
            }
        }

        private string memo;
        [PropertyBind("备注", 300, true, 7)]

        public string Memo
        {
            get { return memo; }
            set
            {
                memo = value;
            }
        }
    }

    //设备出场信息
    [Serializable]
    public class MachineUseUnitQueryBiz : BusinessBase<MachineUseUnitQueryBiz>
    , IId
    {
        /// <summary>
        /// This use-by-unit record keeps Id and adds a second uncaptioned string, OutId. It has
        /// only three captioned properties.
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

        private string outId;
        /// <summary>
        /// Like Id, OutId carries no PropertyBind attribute.
        /// </summary>
        public string OutId
        {
            get { return outId; }
            set
            {
                outId = value;
            }
        }

        private string unitName;
        /// <summary>
        /// All three captioned properties in this class pass 2 as the fourth integer, unlike the
        /// 1–7 sequence in the custody class.
        /// </summary>
        [PropertyBind("使用单位", 100, true, 2)]
        public string UnitName
        {
            get { return unitName; }
            set
            {
                unitName = value;
            }
        }       

        private SmartDate inDate;
        /// <summary>
        /// InDate (进场日期, entry date) also carries HyperLinkAttribute, and OutDate (退场日期, exit date)
        /// carries HyperLink1Attribute. They are the only properties in this file with these
        /// attributes.
        /// </summary>
        [PropertyBind("进场日期", 100, true, 2),HyperLinkAttribute]
        public SmartDate InDate
        {
            get { return inDate; }
            set
            {
                inDate = value;
            }
        }

        private SmartDate outDate;
        [PropertyBind("退场日期", 100, true, 2),HyperLink1Attribute]
        public SmartDate OutDate
        {
            get { return outDate; }
            set
            {
                outDate = value;
            }
        }
    }


}
