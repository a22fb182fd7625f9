/*
 * Keeps a machine accident record: the cost, the fault and how it was handled, alongside the
 * machine and project fields of the base bill. Nothing is written to JX_MachineAccidentRecord
 * until the bill is committed. SaveToDb then removes any earlier row with the same Id through
 * DataPortal_Delete and inserts a fresh one, so repeated commits leave one row. DoValidate rejects
 * the bill first when the form code or the machine name is empty.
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
    /// 设备事故记录
    /// </summary>
    [Serializable]
    public class MachineAccidentRecordBiz : BaseMachineBillBiz1<MachineAccidentRecordBiz>
    {
        /// <summary>
        /// Stored as a SQL float on save; the setter compares with !=, so assigning the same float
        /// value raises no change notification.
        /// </summary>
        private float _CostMoney = 0;
        public float CostMoney
        {
            get { return _CostMoney; }
            set
            {
                // Only a real change calls PropertyHasChanged, which in CSLA marks the object
                // dirty and raises the change event; re-assigning the current value leaves the
                // object clean.
                if (_CostMoney != value)
                {
                    _CostMoney = value;
                    PropertyHasChanged("CostMoney");
                }
            }
        }

        private string _Errormessage = "";
        public string Errormessage
        {
            get { return _Errormessage; }
            set
            {
                if (_Errormessage != value)
                {
                    _Errormessage = value;
                    PropertyHasChanged("Errormessage");
                }
            }
        }

        private string _ErrorDeal = "";
        public string ErrorDeal
        {
            get { return _ErrorDeal; }
            set
            {
                if (_ErrorDeal != value)
                {
                    _ErrorDeal = value;
                    PropertyHasChanged("ErrorDeal");
                }
            }
        }

        /// <summary>
        /// 提交时写记录：先删去同一记录的旧行再写入
        /// </summary>
        protected override void SaveToDb()
        {
            // Uncommitted saves write nothing here, so the table only holds committed records.
            if (!this.IsCommitAction) return;
            // Clearing the old row first lets the insert below reuse the same ID without a
            // duplicate; this also runs the base class delete for that Id.
            DataPortal_Delete(this.Id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "INSERT INTO JX_MachineAccidentRecord (ID,LinkID,PrjID,PrjName,MatID,MatCode,MatName,MatType,MatUnit,MatClass,Factory,FactoryID,FactoryMonth,Power,BizDate,PrjManager,CostMoney,Errormessage,ErrorDeal,Person,ReportDate,Memo) VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@BizDate,@PrjManager,@CostMoney,@Errormessage,@ErrorDeal,@Person,@ReportDate,@Memo)";
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            // LinkID is filled from JXId, not from Id.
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
            cmd.Parameters.Add("@Power", SqlDbType.VarChar).Value = this.Power;
            // Dates are sent as yyyy-MM-dd text in VarChar parameters, so only the day is kept.
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
            // The PrjManager column is filled from DeptManager.
            cmd.Parameters.Add("@PrjManager", SqlDbType.VarChar).Value = this.DeptManager;
            cmd.Parameters.Add("@CostMoney", SqlDbType.Float).Value = this.CostMoney;
            cmd.Parameters.Add("@Errormessage", SqlDbType.VarChar).Value = this.Errormessage;
            cmd.Parameters.Add("@ErrorDeal", SqlDbType.VarChar).Value = this.ErrorDeal;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = this.ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = this.ReportDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            db.ExecuteNonQuery(cmd);
        }

        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "DELETE FROM JX_MachineAccidentRecord WHERE ID=@ID";
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Names the instance as FunName followed by the machine name and code in brackets; MatName
        /// Pump and MatCode P7 give FunName then [Pump P7].
        /// </summary>
        protected override string GetDefaultInstanceName() { return FunName + "[" + this.MatName + " " + this.MatCode + "]"; }

        /// <summary>
        /// Builds the search key from the form code and the business day; Code A01 gives [A01][
        /// followed by the yyyy-MM-dd day and ].
        /// </summary>
        protected override string GetDefaultKeyWord() { return "[" + this.Code + "][" + this.BizDate.ToString("yyyy-MM-dd") + "]"; }

        /// <summary>
        /// Collects every missing required field before throwing; with both Code and MatName empty
        /// the message reads 表单编号,机械名称, 为必填项。 and with none missing it returns true.
        /// </summary>
        public override bool DoValidate()
        {
            string message = string.Empty;
            if (string.IsNullOrEmpty(this.Code)) message += "表单编号,";
            if (string.IsNullOrEmpty(this.MatName)) message += "机械名称,";
            if (message != string.Empty)
            {
                message += " 为必填项。";
                throw new Exception(message);
            }
            return true;
        }
    }
}
