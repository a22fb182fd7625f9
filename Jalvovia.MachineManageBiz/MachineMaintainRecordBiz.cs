/*
 * Holds one machine maintenance record (设备保养记录) as a CSLA business object built on
 * BaseMachineBillBiz1. It adds hour, cost, level and unit fields and a SubList of MachineInfo
 * child rows. SaveToDb first calls DataPortal_Delete for the current Id, which removes the
 * JX_MachineMaintainRecord header and the JX_MachineMaintainRecord_sub rows linked to it. It then
 * inserts the header and one child row per SubList entry, so each save replaces the stored copy.
 * DoValidate throws when the form number, machine name or date text is empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Jalvovia.Core;
using Csla;
using Jalvovia.BizSelect;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 设备保养记录
    /// </summary>
    [Serializable()]
    public partial class MachineMaintainRecordBiz : BaseMachineBillBiz1<MachineMaintainRecordBiz>
    {
        #region 数据更新
        /// <summary>
        /// The header and children are written as separate ExecuteNonQuery calls through a Database
        /// created from the "Jalvovia" name. That Database supplies the connection the bare
        /// SqlCommand lacks.
        /// </summary>
        protected override void SaveToDb()
        {
            // When IsCommitAction is false, the method returns before the delete and writes
            // nothing.
            if (!this.IsCommitAction) return;
            // Runs before the inserts so that rows from an earlier save under this Id are gone.
            // Otherwise the old child rows would remain beside the new ones.
            DataPortal_Delete(this.Id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
          
            string strSql;
            // Parameters are matched to columns by name. Adding a column means extending both
            // lists and adding a parameter below.
            strSql = "INSERT INTO JX_MachineMaintainRecord (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatClass,Factory,FactoryID,FactoryMonth,Power,UnitName,BizDate,PrjManager,CostManHour,RunManHour,CostMoney,MaintainLevel,MaintainPerson,Person,ReportDate,Memo)"
                + " VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@UnitName,@BizDate,@PrjManager,@CostManHour,@RunManHour,@CostMoney,@MaintainLevel,@MaintainPerson,@Person,@ReportDate,@Memo)";
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // LinkID takes JXId; the child rows later use this.Id as their LinkID instead.
            cmd.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.JXId;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@MatID", SqlDbType.VarChar).Value = this.MatID;
            cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = this.MatCode;
            cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = this.MatName; 
            cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = this.MatType;
            cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = this.MatUnit;
            cmd.Parameters.Add("@MatClass", SqlDbType.VarChar).Value = this.MatClass; 
            cmd.Parameters.Add("@Factory", SqlDbType.VarChar).Value = this.Factory;
            cmd.Parameters.Add("@FactoryID", SqlDbType.VarChar).Value = this.FactoryID;
            cmd.Parameters.Add("@FactoryMonth", SqlDbType.VarChar).Value = this.FactoryMonth;
            cmd.Parameters.Add("@Power", SqlDbType.VarChar).Value = Power; 
            cmd.Parameters.Add("@UnitName", SqlDbType.VarChar).Value = this.UnitName;
            // BizDate is assigned as-is rather than formatted, so its text in the VarChar column
            // comes from the parameter's own conversion. The same applies to ReportDate.
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = this.BizDate;
            // Column names and properties differ here: PrjManager gets DeptManager, MaintainPerson
            // gets BizManager, and Person gets ReportPerson.
            cmd.Parameters.Add("@PrjManager", SqlDbType.VarChar).Value = this.DeptManager;
            cmd.Parameters.Add("@CostManHour", SqlDbType.Float).Value = this.CostManHour;
            cmd.Parameters.Add("@RunManHour", SqlDbType.Float).Value = this.RunManHour;
            cmd.Parameters.Add("@CostMoney", SqlDbType.Float).Value = this.CostMoney;
            cmd.Parameters.Add("@MaintainLevel", SqlDbType.VarChar).Value = this._MaintainLevel;
            cmd.Parameters.Add("@MaintainPerson", SqlDbType.VarChar).Value = this.BizManager;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = this.ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = this.ReportDate;
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo; 
             
            db.ExecuteNonQuery(cmd);


            strSql = "INSERT INTO JX_MachineMaintainRecord_sub (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatAmount,Memo)"
                + " VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatAmount,@Memo)";
            // The command is reused for the child table, with new SQL and a fresh parameter set on
            // each pass.
            cmd.CommandText = strSql;
            // One insert per SubList entry; an empty list adds no child rows. Every child gets the
            // header's PrjID and PrjName and LinkID = this.Id, which DataPortal_Delete uses to
            // remove it.
            foreach (MachineInfo _Sub in this.SubList)
            {
                // Clears the header parameters on the first pass and the previous child's
                // parameters after that. Re-adding @ID without clearing would leave duplicate
                // names on the command.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = _Sub.Id;
                cmd.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.Id;
                cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
                cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
                cmd.Parameters.Add("@MatID", SqlDbType.VarChar).Value = _Sub.MatId;
                cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = _Sub.MatCode;
                cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = _Sub.MatName;
                cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = _Sub.MatType;
                cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = _Sub.MatUnits;
                cmd.Parameters.Add("@MatAmount", SqlDbType.Float).Value = _Sub.MatAmount;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = _Sub.Memo;                
                db.ExecuteNonQuery(cmd);
                // A child is marked only after its insert returns. An exception leaves this child
                // and the remaining ones unmarked.
                _Sub.DoMarkAsOld();
            }
        }

        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            string strSql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            strSql = " delete  from   JX_MachineMaintainRecord where  Id=@ID; delete from JX_MachineMaintainRecord_Sub where  LinkId=@ID ";
            cmd.Parameters.Clear();
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
        #endregion
        #region 自定义逻辑
        /// <summary>
        /// Example: FunName X, MatName Pump and MatCode P01 give X[Pump P01].
        /// </summary>
        protected override string GetDefaultInstanceName() { return FunName + "[" + this.MatName + " " + this.MatCode + "]"; }
        /// <summary>
        /// Form code A1 gives [A1] followed by a bracketed yyyy-MM-dd form of BizDate.
        /// </summary>
        protected override string GetDefaultKeyWord() { return "[" + this.Code + "][" + this.BizDate.ToString("yyyy-MM-dd") + "]"; }
        /// <summary>
        /// Fields start at "" or 0, and those values are what SaveToDb inserts when no setter has
        /// run.
        /// </summary>
        private string _MaintainLevel = "";

        /// <summary>
        /// Each setter calls CSLA's PropertyHasChanged only when the value actually differs, so
        /// re-setting an equal value leaves the object unchanged. Float comparison is exact.
        /// </summary>
        public string MaintainLevel
        {
            get { return this._MaintainLevel; }
            set
            {
                if (this._MaintainLevel != value)
                {
                    this._MaintainLevel = value;
                    PropertyHasChanged("MaintainLevel");
                }
            }
        }

        private float _RunManHour = 0;

        public float RunManHour
        {
            get { return this._RunManHour; }
            set
            {
                if (this._RunManHour != value)
                {
                    this._RunManHour = value;
                    PropertyHasChanged("RunManHour");
                }
            }
        }
        private float _CostManHour = 0;

        public float CostManHour
        {
            get { return this._CostManHour; }
            set
            {
                if (this._CostManHour != value)
                {
                    this._CostManHour = value;
                    PropertyHasChanged("CostManHour");
                }
            }
        }
        private float _CostMoney = 0;

        public float CostMoney
        {
            get { return this._CostMoney; }
            set
            {
                if (this._CostMoney != value)
                {
                    this._CostMoney = value;
                    PropertyHasChanged("CostMoney");
                }
            }
        }
        private string _UnitName = "";

        public string UnitName
        {
            get { return this._UnitName; }
            set
            {
                if (this._UnitName != value)
                {
                    this._UnitName = value;
                    PropertyHasChanged("UnitName");
                }
            }
        }


        /// <summary>
        /// The list is created with the object and exposed read-only. Its contents, whatever they
        /// are at save time, become the child rows.
        /// </summary>
        private MachineInfoList _SubList = new MachineInfoList();
        public MachineInfoList SubList { get { return _SubList; } }

        #endregion
        #region 业务规则

        /// <summary>
        /// Appends a label for each missing field, then throws once with all of them. Example: only
        /// MatName empty gives 机械名称, followed by 为必填项。 as the message. Returns true otherwise.
        /// </summary>
        public override bool DoValidate()
        {
            string message = string.Empty;
            if (string.IsNullOrEmpty(this.Code)) message += "表单编号,";
            if (string.IsNullOrEmpty(this.MatName)) message += "机械名称,";
            // This checks the string form of BizDate. The last label carries no trailing comma.
            if (string.IsNullOrEmpty(this.BizDate.ToString())) message += "保养日期";
            if (message != string.Empty)
            {
                message += " 为必填项。";
                throw new Exception(message);
            }
            return true;
        }

        #endregion
    }
}
