/*
 * Represents one machine in the ledger table JX_MachineList. A machine is registered through
 * SaveToDb, which on commit deletes any ledger row with this Id and inserts it again with LinkID
 * equal to ID and source 自有. Later state changes go through UpdateMachineState, which updates the
 * existing row directly. GetMachineById loads a row through DataPortal_Fetch, which fails when the
 * ID is absent.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 机械台账中的一台机械：自有机械登记入账，及台账中机械状态的修改
    /// </summary>
    [Serializable]
    public class MachineListBiz : BaseMachineInstanceBiz<MachineListBiz>
    {
        private string _MatClassCode = "";
        /// <summary>
        /// 设备类别编码：选取材料时取材料编码，登记时补成设备编码
        /// </summary>
        public string MatClassCode
        {
            get { return _MatClassCode; }
            set
            {
                if (_MatClassCode != value)
                {
                    _MatClassCode = value;
                    PropertyHasChanged("MatClassCode");
                }
            }
        }

        private decimal _OriginalValue = 0;
        [PropertyBind("原值", 80, true)]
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
        [PropertyBind("净值", 80, true)]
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

        /// <summary>
        /// New machines start as 闲置 unless the state is set before commit.
        /// </summary>
        private string _MatState = "闲置";
        [PropertyBind("状态", 60, true)]
        public string MatState
        {
            get { return _MatState; }
            set
            {
                if (_MatState != value)
                {
                    _MatState = value;
                    PropertyHasChanged("MatState");
                }
            }
        }

        /// <summary>
        /// 提交时把本单登记的机械写入机械台账：先删去台账中同一标识的行再写入，来源为自有
        /// </summary>
        protected override void SaveToDb()
        {
            // Only committed registrations reach the ledger; other saves write nothing here.
            if (!IsCommitAction) return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // Deleting first lets a re-commit replace the row instead of colliding on ID.
            cmd.CommandText = "DELETE FROM JX_MachineList WHERE ID=@ID";
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            db.ExecuteNonQuery(cmd);
            // The @ID parameter added for the delete stays on the command and is used twice, for
            // ID and LinkID, so the two columns are equal for registered machines.
            cmd.CommandText = "INSERT INTO JX_MachineList (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatClass,Factory,FactoryID,FactoryMonth,Power,UnitID,UnitName,UpdateDate,OriginalValue,NowValue,ComeFrom,MatState,Memo)"
                + " VALUES (@ID,@ID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@UnitID,@UnitName,@UpdateDate,@OriginalValue,@NowValue,@ComeFrom,@MatState,@Memo)";
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = PrjName;
            cmd.Parameters.Add("@MatID", SqlDbType.VarChar).Value = MatID;
            cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = MatCode;
            cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = MatName;
            cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = MatType;
            cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = MatUnit;
            cmd.Parameters.Add("@MatClass", SqlDbType.VarChar).Value = MatClass;
            cmd.Parameters.Add("@Factory", SqlDbType.VarChar).Value = Factory;
            cmd.Parameters.Add("@FactoryID", SqlDbType.VarChar).Value = FactoryID;
            cmd.Parameters.Add("@FactoryMonth", SqlDbType.VarChar).Value = FactoryMonth;
            cmd.Parameters.Add("@Power", SqlDbType.VarChar).Value = Power;
            cmd.Parameters.Add("@UnitID", SqlDbType.VarChar).Value = UnitId;
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = UnitName;
            // UpdateDate is taken from the bill's business day, not from the current clock.
            cmd.Parameters.Add("@UpdateDate", SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@OriginalValue", SqlDbType.Decimal).Value = OriginalValue;
            cmd.Parameters.Add("@NowValue", SqlDbType.Decimal).Value = NowValue;
            // Every machine written by this method gets the source 自有.
            cmd.Parameters.Add("@ComeFrom", SqlDbType.VarChar).Value = "自有";
            cmd.Parameters.Add("@MatState", SqlDbType.VarChar).Value = MatState;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 修改台账中机械的状态、原值、净值和备注
        /// </summary>
        public bool UpdateMachineState()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Runs at once against the row for Id, with no IsCommitAction check and without
            // touching the object's dirty state; only the state, the values, the memo and the
            // update date change.
            SqlCommand cmd = new SqlCommand("UPDATE JX_MachineList SET MatState=@MatState,OriginalValue=@OriginalValue,NowValue=@NowValue,Memo=@Memo,UpdateDate=@UpdateDate WHERE ID=@ID");
            cmd.Parameters.Add("@MatState", SqlDbType.VarChar).Value = MatState;
            cmd.Parameters.Add("@OriginalValue", SqlDbType.Decimal).Value = OriginalValue;
            cmd.Parameters.Add("@NowValue", SqlDbType.Decimal).Value = NowValue;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = Memo;
            // Unlike SaveToDb, this uses today's date from the clock.
            cmd.Parameters.Add("@UpdateDate", SqlDbType.VarChar).Value = DateTime.Now.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = Id;
            // Returns false when no ledger row has this Id, for example after a scrap record's
            // commit has deleted that row.
            return db.ExecuteNonQuery(cmd) > 0;
        }

        /// <summary>
        /// 取台账中的一台机械
        /// </summary>
        public static MachineListBiz GetMachineById(string id)
        {
            // Delegates to the base GetById with the ledger ID.
            return GetById(id);
        }

        protected void DataPortal_Fetch(SingleCriteria<MachineListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("SELECT * FROM JX_MachineList WHERE ID=@ID");
            db.AddInParameter(cmd, "@ID", DbType.String, criteria.Value);
            // SafeDataReader returns an empty string or 0 for database nulls, so null columns load
            // as defaults instead of throwing.
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                // A missing ID is an error here, not an empty object.
                if (!dr.Read())
                    throw new Exception("机械台账中没有此机械");
                // MatClassCode is not set, and the LinkID, ComeFrom and UpdateDate columns are not
                // read.
                Id = dr.GetString("ID");
                PrjId = dr.GetString("PrjID");
                PrjName = dr.GetString("PrjName");
                MatID = dr.GetString("MatID");
                MatCode = dr.GetString("MatCode");
                MatName = dr.GetString("MatName");
                MatType = dr.GetString("MatType");
                MatUnit = dr.GetString("MatUnit");
                MatClass = dr.GetString("MatClass");
                Factory = dr.GetString("Factory");
                FactoryID = dr.GetString("FactoryID");
                FactoryMonth = dr.GetString("FactoryMonth");
                Power = dr.GetString("Power");
                UnitId = dr.GetString("UnitID");
                UnitName = dr.GetString("UnitName");
                OriginalValue = dr.GetDecimal("OriginalValue");
                NowValue = dr.GetDecimal("NowValue");
                // Assigning through the setters calls PropertyHasChanged for each value that
                // differs from the field default.
                MatState = dr.GetString("MatState");
                Memo = dr.GetString("Memo");
            }
            // MarkOld runs after loading so the fetched object counts as existing and clean
            // despite the setter calls above; without it the object would still report IsNew and
            // IsDirty.
            MarkOld();
        }

        /// <summary>
        /// Uses the same naming form as the bills: FunName followed by [MatName MatCode].
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            return FunName + "[" + MatName + " " + MatCode + "]";
        }
    }
}
