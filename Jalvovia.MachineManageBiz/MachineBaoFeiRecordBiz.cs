/*
 * Records a machine being scrapped. On commit, SaveToDb first removes any earlier rows for this
 * Id. It then writes the scrap record, lists the machine in JX_MachineBaoFeiCanUse and deletes its
 * JX_MachineList row by JXId, so the machine leaves the ledger. DataPortal_Delete clears the
 * record and the JX_MachineBaoFeiCanUse row for an Id but does not put a ledger row back.
 * DoValidate requires the form code and the machine name.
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
    /// 设备报废记录：报废的机械移出机械台账，记入报废机械(JX_MachineBaoFeiCanUse)
    /// </summary>
    [Serializable]
    public class MachineBaoFeiRecordBiz : BaseMachineBillBiz1<MachineBaoFeiRecordBiz>
    {
        /// <summary>
        /// Both values are taken as entered and sent as Decimal parameters on commit.
        /// </summary>
        private decimal _OriginalValue = 0;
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

        private string _DealInfo = "";
        public string DealInfo
        {
            get { return _DealInfo; }
            set
            {
                if (_DealInfo != value)
                {
                    _DealInfo = value;
                    PropertyHasChanged("DealInfo");
                }
            }
        }

        /// <summary>
        /// 提交时写记录：先删去同一记录的旧行再写入，报废的机械移出机械台账并记入报废机械
        /// </summary>
        protected override void SaveToDb()
        {
            // Uncommitted saves skip every write below, including removal from the ledger.
            if (!this.IsCommitAction) return;
            // Deleting first removes the old scrap record and the old JX_MachineBaoFeiCanUse row
            // for this Id, so a second commit inserts both again without duplicate IDs.
            DataPortal_Delete(this.Id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "INSERT INTO JX_MachineBaoFeiRecord (ID,LinkID,PrjID,PrjName,MatCode,MatName,MatType,MatUnit,MatClass,Factory,FactoryID,FactoryMonth,Power,BizDate,PrjManager,OriginalValue,NowValue,DealInfo,Person,ReportDate,Memo) VALUES (@ID,@LinkID,@PrjID,@PrjName,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@BizDate,@PrjManager,@OriginalValue,@NowValue,@DealInfo,@Person,@ReportDate,@Memo)";
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@LinkID", SqlDbType.VarChar).Value = this.JXId;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            cmd.Parameters.Add("@PrjName", SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@MatCode", SqlDbType.VarChar).Value = this.MatCode;
            cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = this.MatName;
            cmd.Parameters.Add("@MatType", SqlDbType.VarChar).Value = this.MatType;
            cmd.Parameters.Add("@MatUnit", SqlDbType.VarChar).Value = this.MatUnit;
            cmd.Parameters.Add("@MatClass", SqlDbType.VarChar).Value = this.MatClass;
            cmd.Parameters.Add("@Factory", SqlDbType.VarChar).Value = this.Factory;
            cmd.Parameters.Add("@FactoryID", SqlDbType.VarChar).Value = this.FactoryID;
            cmd.Parameters.Add("@FactoryMonth", SqlDbType.VarChar).Value = this.FactoryMonth;
            cmd.Parameters.Add("@Power", SqlDbType.VarChar).Value = this.Power;
            cmd.Parameters.Add("@BizDate", SqlDbType.VarChar).Value = this.BizDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@PrjManager", SqlDbType.VarChar).Value = this.DeptManager;
            cmd.Parameters.Add("@OriginalValue", SqlDbType.Decimal).Value = this.OriginalValue;
            cmd.Parameters.Add("@NowValue", SqlDbType.Decimal).Value = this.NowValue;
            cmd.Parameters.Add("@DealInfo", SqlDbType.VarChar).Value = this.DealInfo;
            cmd.Parameters.Add("@Person", SqlDbType.VarChar).Value = this.ReportPerson;
            cmd.Parameters.Add("@ReportDate", SqlDbType.VarChar).Value = this.ReportDate.ToString("yyyy-MM-dd");
            cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = this.Memo;
            db.ExecuteNonQuery(cmd);

            // Reuses the command for a two-statement batch: the scrapped machine is listed in
            // JX_MachineBaoFeiCanUse under this record's Id, and its ledger row, whose ID equals
            // JXId, is deleted.
            cmd.CommandText = "INSERT INTO JX_MachineBaoFeiCanUse (ID,JxId,PrjID,MatID,MatName) VALUES (@ID,@JxId,@PrjID,@MatID,@MatName); DELETE FROM JX_MachineList WHERE ID=@JxId";
            // The earlier parameters are cleared so that only the five names this batch uses are
            // bound; @JxId serves both as the inserted column and as the ledger key.
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@JxId", SqlDbType.VarChar).Value = this.JXId;
            cmd.Parameters.Add("@PrjID", SqlDbType.VarChar).Value = this.PrjId;
            cmd.Parameters.Add("@MatID", SqlDbType.VarChar).Value = this.MatID;
            cmd.Parameters.Add("@MatName", SqlDbType.VarChar).Value = this.MatName;
            db.ExecuteNonQuery(cmd);
        }

        protected override void DataPortal_Delete(string id)
        {
            // Runs the base delete before removing this type's own rows.
            base.DataPortal_Delete(id);
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            // Both tables are keyed by the record Id, so one parameter covers both statements; the
            // ledger row deleted on commit is not restored here.
            cmd.CommandText = "DELETE FROM JX_MachineBaoFeiRecord WHERE ID=@ID; DELETE FROM JX_MachineBaoFeiCanUse WHERE ID=@ID";
            cmd.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Instance name is FunName plus [MatName MatCode].
        /// </summary>
        protected override string GetDefaultInstanceName() { return FunName + "[" + this.MatName + " " + this.MatCode + "]"; }

        /// <summary>
        /// Key word is [Code][BizDate as yyyy-MM-dd], the same form as the accident record.
        /// </summary>
        protected override string GetDefaultKeyWord() { return "[" + this.Code + "][" + this.BizDate.ToString("yyyy-MM-dd") + "]"; }

        /// <summary>
        /// Both required fields are checked before throwing, so the message lists each one that is
        /// missing; only MatName empty gives 机械名称, 为必填项。.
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
