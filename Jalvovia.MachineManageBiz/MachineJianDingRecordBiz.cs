/*
 * Holds one machine verification record (设备检定记录) as a CSLA business object built on
 * BaseMachineBillBiz1. It adds hour, cost, level, unit and verification-content fields and a
 * SubList of MachineInfo child rows. SaveToDb replaces the stored copy in two steps. First it runs
 * DataPortal_Delete for the current Id, which clears the JX_MachineJianDingRecord header and every
 * JX_MachineJianDingRecord_sub row linked to it. Then it inserts one header row, plus one child
 * row for each SubList entry. DoValidate throws when the form number, machine name or date text is
 * empty, and the setters report only real changes to CSLA.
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
    /// 设备检定记录
    /// </summary>
    [Serializable()]
    public partial class MachineJianDingRecordBiz : BaseMachineBillBiz1<MachineJianDingRecordBiz>
    {
        #region 数据更新
        /// <summary>
        /// Saving works as delete-then-insert, so saving the same object twice leaves one header
        /// and one set of child rows. Each statement runs through its own ExecuteNonQuery call on a
        /// Database created from the "Jalvovia" name. The SqlCommand is built without a connection,
        /// and the Database supplies one when it executes.
        /// </summary>
        protected override void SaveToDb()
        {
            // When IsCommitAction is false, the method returns before the delete, so neither table
            // is touched.
            if (!this.IsCommitAction) return;
            // This must come before the inserts. Without it, header and child rows from the
            // previous save under this Id would stay next to the new ones.
            DataPortal_Delete(this.Id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
          
            string strSql;
            // Columns and parameters are paired by name. A new column needs an entry in both lists
            // and a matching cmd.Parameters.Add below.
            strSql = "INSERT INTO JX_MachineJianDingRecord (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatClass,Factory,FactoryID,FactoryMonth,Power,UnitName,BizDate,PrjManager,CostManHour,RunManHour,CostMoney,MaintainLevel,MaintainPerson,Person,ReportDate,Memo,JianDingContent)"
                + " VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@UnitName,@BizDate,@PrjManager,@CostManHour,@RunManHour,@CostMoney,@MaintainLevel,@MaintainPerson,@Person,@ReportDate,@Memo,@JianDingContent)";
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // LinkID takes JXId, not Id. The child rows below link back to this header through
            // this.Id instead.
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
            // Dates go into VarChar parameters as yyyy-MM-dd text, so any time part of BizDate
            // (and of ReportDate below) is dropped.
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
            // Several columns take differently named properties: PrjManager gets DeptManager,
            // MaintainPerson gets BizManager, and Person gets ReportPerson.
            cmd.Parameters.Add("@PrjManager", SqlDbType.VarChar).Value = this.DeptManager;
            cmd.Parameters.Add("@CostManHour", SqlDbType.Float).Value = this.CostManHour;
            cmd.Parameters.Add("@RunManHour", SqlDbType.Float).Value = this.RunManHour;
            cmd.Parameters.Add("@CostMoney", SqlDbType.Float).Value = this.CostMoney;
            cmd.Parameters.Add("@MaintainLevel", SqlDbType.VarChar).Value = this._MaintainLevel;
            cmd.Parameters.Add("@MaintainPerson", SqlDbType.VarChar).Value = this.BizManager;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = this.ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = this.ReportDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            cmd.Parameters.Add("@JianDingContent", SqlDbType.VarChar).Value = this._JianDingContent;
             
            db.ExecuteNonQuery(cmd);


            // The same command object is reused for the child table; only CommandText and the
            // parameters change.
            strSql = "INSERT INTO JX_MachineJianDingRecord_sub (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatAmount,Memo)"
                + " VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatAmount,@Memo)";
            cmd.CommandText = strSql;
            // One insert runs per SubList entry, so an empty list writes no child rows. Each child
            // copies the header's PrjID and PrjName and sets LinkID to this.Id, the key
            // DataPortal_Delete uses to remove it.
            foreach (MachineInfo _Sub in this.SubList)
            {
                // Clear is needed on every pass. On the first pass it drops the header's 26
                // parameters; later it drops the previous child's values. Without it, adding @ID
                // again would leave duplicate parameter names on the command.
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
                // A child is marked only after its insert returns. If an insert throws, that child
                // and all later ones stay unmarked, while the earlier ones are already marked.
                _Sub.DoMarkAsOld();
            }
        }

        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            string strSql;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            strSql = " delete  from   JX_MachineJianDingRecord where  Id=@ID; delete from JX_MachineJianDingRecord_Sub where  LinkId=@ID ";
            cmd.Parameters.Clear();
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
        #endregion
        #region 自定义逻辑
        /// <summary>
        /// Example: FunName X, MatName Pump and MatCode P01 give X[Pump P01]. An empty name or code
        /// leaves only the space inside the brackets.
        /// </summary>
        protected override string GetDefaultInstanceName() { return FunName + "[" + this.MatName + " " + this.MatCode + "]"; }
        /// <summary>
        /// Form code A1 gives [A1] followed by BizDate in yyyy-MM-dd form inside a second pair of
        /// brackets.
        /// </summary>
        protected override string GetDefaultKeyWord() { return "[" + this.Code + "][" + this.BizDate.ToString("yyyy-MM-dd") + "]"; }
        /// <summary>
        /// Backing fields start as "" or 0, so a new record stores those values rather than NULL
        /// unless a setter changes them.
        /// </summary>
        private string _MaintainLevel = "";

        /// <summary>
        /// Every setter in this region uses the same pattern. It assigns the value and calls CSLA's
        /// PropertyHasChanged only when the new value differs, so setting an equal value does not
        /// mark the object changed. Float values are compared exactly.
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
        /// SaveToDb reads this field directly for the JianDingContent column.
        /// </summary>
        private string _JianDingContent = "";

        public string JianDingContent
        {
            get { return this._JianDingContent; }
            set
            {
                if (this._JianDingContent != value)
                {
                    this._JianDingContent = value;
                    PropertyHasChanged("JianDingContent");
                }
            }
        }
        /// <summary>
        /// The list is created once per object and has no setter. Callers add or remove MachineInfo
        /// rows through the list itself, and SaveToDb writes whatever it holds at that moment.
        /// </summary>
        private MachineInfoList _SubList = new MachineInfoList();
        public MachineInfoList SubList { get { return _SubList; } }

        #endregion
        #region 业务规则

        /// <summary>
        /// Collects every missing field's label into one message before throwing, so the caller
        /// sees all gaps at once. Example: empty Code and MatName give 表单编号,机械名称, followed by 为必填项。
        /// as the exception text. The method returns true when nothing was added and never returns
        /// false.
        /// </summary>
        public override bool DoValidate()
        {
            string message = string.Empty;
            if (string.IsNullOrEmpty(this.Code)) message += "表单编号,";
            if (string.IsNullOrEmpty(this.MatName)) message += "机械名称,";
            // This checks the string form of BizDate. The label has no trailing comma because it
            // is the last one appended.
            if (string.IsNullOrEmpty(this.BizDate.ToString())) message += "检定日期";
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
