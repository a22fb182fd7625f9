/*
 * Holds one machine register row as a CSLA child object. Every property setter calls
 * PropertyHasChanged only when the new value differs from the stored one. GetMachineInfo builds an
 * instance, and Fetch copies one reader row into it, then calls MarkOld. The constructor marks
 * every instance as a child, so it is saved through a parent object rather than on its own. Eleven
 * properties carry PropertyBind with a caption, a width, true and an order number from 1 to 11.
 * MatId, FactoryId and UnitId carry no PropertyBind.
 */
using System;
using Csla;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械台账中的一台机械：选择列表的项，也作单据明细(附件、配件)的项
    /// </summary>
    [Serializable]
    public class MachineInfo : BaseInfoBiz<MachineInfo>
    {
        public MachineInfo()
        {
            // Runs for every instance, including those built by GetMachineInfo. CSLA then rejects
            // a direct Save on it and expects the parent to persist it.
            MarkAsChild();
        }

        private string _MatId = "";
        public string MatId
        {
            get { return _MatId; }
            set
            {
                // The comparison means assigning the same value raises no notification. For
                // example, setting MatId to "" on a new instance leaves it unchanged.
                if (_MatId != value)
                {
                    _MatId = value;
                    PropertyHasChanged("MatId");
                }
            }
        }

        private string _MatCode = "";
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
        /// Fetch reads no quantity column, so a fetched item keeps 0 here until a caller sets it.
        /// </summary>
        private double _MatAmount = 0;
        [PropertyBind("数量", 60, true, 5)]
        public double MatAmount
        {
            get { return _MatAmount; }
            set
            {
                if (_MatAmount != value)
                {
                    _MatAmount = value;
                    PropertyHasChanged("MatAmount");
                }
            }
        }

        private string _Power = "";
        [PropertyBind("功率", 60, true, 6)]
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

        private string _Factory = "";
        [PropertyBind("生产厂家", 100, true, 7)]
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

        private string _FactoryMonth = "";
        [PropertyBind("出厂日期", 80, true, 8)]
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
        /// Money values are decimal and are read with GetDecimal. MatAmount, by contrast, is a
        /// double.
        /// </summary>
        private decimal _OriginalValue = 0;
        [PropertyBind("原值", 80, true, 9)]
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

        private decimal _NowValue = 0;
        [PropertyBind("净值", 80, true, 10)]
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

        private string _Memo = "";
        [PropertyBind("备注", 100, true, 11)]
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

        /// <summary>
        /// Fetch does not fill UnitId, so a fetched item keeps "" unless a caller sets it.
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

        /// <summary>
        /// 由机械台账的一行取得
        /// </summary>
        internal static MachineInfo GetMachineInfo(SafeDataReader dr)
        {
            // A new instance starts with every string field "" and every number 0 before Fetch
            // overwrites the columns it reads.
            MachineInfo info = new MachineInfo();
            info.Fetch(dr);
            return info;
        }

        /// <summary>
        /// Reads one row by column name. The caller must already have advanced the reader to that
        /// row. Each assignment goes through the setters and raises PropertyHasChanged, which
        /// MarkOld then undoes.
        /// </summary>
        internal void Fetch(SafeDataReader dr)
        {
            MachineInfo info = this;
            // Id belongs to the base class. It is filled first so the object carries its key
            // before the other fields.
            info.Id = dr.GetString("ID");
            info.MatId = dr.GetString("MatID");
            info.MatCode = dr.GetString("MatCode");
            info.MatName = dr.GetString("MatName");
            info.MatType = dr.GetString("MatType");
            // The reader column is MatUnit, singular, while the property is MatUnits. A rename on
            // either side must keep this mapping.
            info.MatUnits = dr.GetString("MatUnit");
            info.Power = dr.GetString("Power");
            info.Factory = dr.GetString("Factory");
            info.FactoryId = dr.GetString("FactoryID");
            info.FactoryMonth = dr.GetString("FactoryMonth");
            info.OriginalValue = dr.GetDecimal("OriginalValue");
            info.NowValue = dr.GetDecimal("NowValue");
            info.Memo = dr.GetString("Memo");
            // MarkOld must come after every assignment. If it ran earlier, the setters that follow
            // would flag the object as changed again, and the parent would treat a freshly read
            // row as edited.
            info.MarkOld();
        }
    }
}
