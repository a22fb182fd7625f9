/*
 * Check sheet for a machine arriving on site, stored as one row of JX_AcceptAndCheckBill keyed by
 * the instance Id. Fields hold unit, address, machine id, code, name and type, maker, two text
 * dates, original value and free-text check notes, each with a change-guarded setter. SaveToDb
 * writes only on a commit action: it first calls the DataPortal_Delete override, which runs the
 * base delete and then removes any row with this Id, and then inserts current values, so repeated
 * commits leave one row per Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 进场机械设备验收检查单
    /// </summary>
    [Serializable]
    public class MachineAcceptAndCheckBiz : BaseInstanceBiz<MachineAcceptAndCheckBiz>
    {
        /// <summary>
        /// UnitId, MatId and FactoryId sit beside their display names without PropertyBind and are
        /// each written to their own column on commit.
        /// </summary>
        private string _UnitId = "";
        public string UnitId
        {
            get { return _UnitId; }
            set
            {
                // Each setter in this class assigns and calls PropertyHasChanged only when the
                // value differs, so re-setting a field leaves CSLA's dirty state as it was.
                if (_UnitId != value)
                {
                    _UnitId = value;
                    PropertyHasChanged("UnitId");
                }
            }
        }

        private string _UnitName = "";
        /// <summary>
        /// PropertyBind ordinals run 1 to 13 from UnitName to Environmental in declaration order;
        /// the three id fields carry none.
        /// </summary>
        [PropertyBind("使用单位", 100, true, 1)]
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

        private string _Address = "";
        [PropertyBind("使用地点", 100, true, 2)]
        public string Address
        {
            get { return _Address; }
            set
            {
                if (_Address != value)
                {
                    _Address = value;
                    PropertyHasChanged("Address");
                }
            }
        }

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

        private string _MatName = "";
        [PropertyBind("设备名称", 100, true, 3)]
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

        private string _MatCode = "";
        [PropertyBind("设备编号", 80, true, 4)]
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

        private string _MatType = "";
        [PropertyBind("规格型号", 80, true, 5)]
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

        private string _Factory = "";
        [PropertyBind("生产厂家", 100, true, 6)]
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

        /// <summary>
        /// Kept as free text, so no date format or validity is checked before it is stored as
        /// VarChar.
        /// </summary>
        private string _FactoryDate = "";
        [PropertyBind("出厂日期", 80, true, 7)]
        public string FactoryDate
        {
            get { return _FactoryDate; }
            set
            {
                if (_FactoryDate != value)
                {
                    _FactoryDate = value;
                    PropertyHasChanged("FactoryDate");
                }
            }
        }

        /// <summary>
        /// The only numeric field, starting at 0, matching the Decimal parameter used for it in
        /// SaveToDb.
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
        /// Free text like FactoryDate; whatever the user typed is stored unchanged.
        /// </summary>
        private string _InDate = "";
        [PropertyBind("进场日期", 80, true, 9)]
        public string InDate
        {
            get { return _InDate; }
            set
            {
                if (_InDate != value)
                {
                    _InDate = value;
                    PropertyHasChanged("InDate");
                }
            }
        }

        private string _TechnicalParm = "";
        [PropertyBind("技术参数", 120, true, 10)]
        public string TechnicalParm
        {
            get { return _TechnicalParm; }
            set
            {
                if (_TechnicalParm != value)
                {
                    _TechnicalParm = value;
                    PropertyHasChanged("TechnicalParm");
                }
            }
        }

        private string _Attachment = "";
        [PropertyBind("随机附件", 120, true, 11)]
        public string Attachment
        {
            get { return _Attachment; }
            set
            {
                if (_Attachment != value)
                {
                    _Attachment = value;
                    PropertyHasChanged("Attachment");
                }
            }
        }

        private string _Installation = "";
        [PropertyBind("安装情况", 120, true, 12)]
        public string Installation
        {
            get { return _Installation; }
            set
            {
                if (_Installation != value)
                {
                    _Installation = value;
                    PropertyHasChanged("Installation");
                }
            }
        }

        private string _Environmental = "";
        [PropertyBind("使用环境", 120, true, 13)]
        public string Environmental
        {
            get { return _Environmental; }
            set
            {
                if (_Environmental != value)
                {
                    _Environmental = value;
                    PropertyHasChanged("Environmental");
                }
            }
        }

        /// <summary>
        /// 提交时写验收检查单：先删去同一单据的旧行再写入
        /// </summary>
        protected override void SaveToDb()
        {
            // Returns early unless IsCommitAction is true, so other kinds of save leave
            // JX_AcceptAndCheckBill untouched here.
            if (!IsCommitAction) return;
            // Deleting by Id before inserting turns the insert into a replace: a first commit
            // deletes nothing, a second removes the first commit's row. This call also runs
            // base.DataPortal_Delete through the override below.
            DataPortal_Delete(this.Id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // The column list and VALUES list hold 21 entries each and match by position; a new
            // field needs a column, a placeholder and its own Parameters.Add line.
            cmd.CommandText = "INSERT INTO JX_AcceptAndCheckBill (ID,PrjID,PrjName,UnitId,UnitName,Code,Address,MatId,MatName,MatCode,MatType,Factory,FactoryId,FactoryDate,OriginalValue,InDate,TechnicalParm,Attachment,Installation,[Environmental],BizDate) VALUES (@ID,@PrjID,@PrjName,@UnitId,@UnitName,@Code,@Address,@MatId,@MatName,@MatCode,@MatType,@Factory,@FactoryId,@FactoryDate,@OriginalValue,@InDate,@TechnicalParm,@Attachment,@Installation,@Environmental,@BizDate)";
            // Id, PrjId, PrjName, Code and BizDate come from the base instance class, not from
            // this class's fields.
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
            cmd.Parameters.Add("@UnitId", SqlDbType.VarChar).Value = UnitId;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
            cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = Code;
            cmd.Parameters.Add("@Address", SqlDbType.VarChar).Value = Address;
            cmd.Parameters.Add("@MatId", SqlDbType.VarChar).Value = MatId;
            cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = MatName;
            cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = MatCode;
            cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = MatType;
            cmd.Parameters.Add("@Factory", SqlDbType.VarChar).Value = Factory;
            cmd.Parameters.Add("@FactoryId", SqlDbType.VarChar).Value = FactoryId;
            cmd.Parameters.Add("@FactoryDate", SqlDbType.VarChar).Value = FactoryDate;
            // Only OriginalValue is bound as Decimal; every other value, including the date
            // fields, goes as VarChar.
            cmd.Parameters.Add("@OriginalValue", SqlDbType.Decimal).Value = OriginalValue;
            cmd.Parameters.Add("@InDate", SqlDbType.VarChar).Value = InDate;
            cmd.Parameters.Add("@TechnicalParm", SqlDbType.VarChar).Value = TechnicalParm;
            cmd.Parameters.Add("@Attachment", SqlDbType.VarChar).Value = Attachment;
            cmd.Parameters.Add("@Installation", SqlDbType.VarChar).Value = Installation;
            cmd.Parameters.Add("@Environmental", SqlDbType.VarChar).Value = Environmental;
            // BizDate is sent as text with a four-digit year and two-digit month and day, unlike
            // FactoryDate and InDate, which go in exactly as entered.
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            // Runs through the Enterprise Library Database, which supplies the connection for the
            // plain SqlCommand built here.
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Also reached from SaveToDb; the base delete runs first, and when no row has this id the
        /// DELETE simply affects nothing.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "DELETE FROM JX_AcceptAndCheckBill WHERE ID=@ID";
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }

        protected override string GetDefaultInstanceName()
        {
            // FunName "Check" with MatName "Crane" and MatCode "C7" gives "Check[Crane C7]"; an
            // empty name and code leave "Check[ ]".
            return FunName + "[" + MatName + " " + MatCode + "]";
        }
    }
}
