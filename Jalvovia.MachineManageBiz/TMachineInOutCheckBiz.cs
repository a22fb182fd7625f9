/*
 * Writes machine entry and exit inspection records to the Jalvovia database and keeps the machine
 * ledger table in step with them. The entry object inserts a JX_MachineINCheck row and then a
 * JX_MachineList row under the same Id, marking the machine as externally rented and in operation.
 * The exit object inserts a JX_MachineOutCheck row and then, depending on ZLType, either deletes
 * the ledger row whose ID equals MachineID or resets it to an idle machine back on its owning
 * unit. Both write only when IsCommitAction is set. Each has a DoValidate over the same required
 * fields: the entry check returns false on failure, and the exit check throws an exception naming
 * the empty fields.
 */
using System;
using Jalvovia.Core;

using Csla;

using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// TMachineIncheckBiz 业务对象。
    /// 这是一个CSLA.NET对象。
    /// </summary>
    [Serializable()]
    public class TMachineInCheckBiz : BaseMachineInCheckBiz<TMachineInCheckBiz>
    {
        /// <summary>
        /// Runs two inserts in order on one reused SqlCommand, first the inspection row and then
        /// the ledger row. The command text and parameter set are replaced between the two inserts.
        /// </summary>
        protected override void SaveToDb()
        {
            // When the object is not in a commit action, nothing is written: neither the check row
            // nor the ledger row.
            if (!IsCommitAction) return;

            string Strsql;
            // The database is resolved by the configured name "Jalvovia" through Enterprise
            // Library, so that name must be present in configuration.
            Database EPdb = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand SqlCmd = new SqlCommand();
            // Columns and placeholders are matched by position. Adding a column means adding its
            // name, a placeholder and a matching Parameters.Add below.
            Strsql = @"Insert Into JX_MachineINCheck(ID,LinkID,PRJID,PRJName,MatID,MatCode,MatName, MatType, MatUnit,MatClass, Factory,FactoryID,FactoryMonth,Power,UnitName,UnitID,ContractID,ContractCode,ContractName,BizDate,Indate,OutDate,CheckItems,CheckResult,Person,Memo,MonthFee,MoveFee)Values(@ID,@LinkID,@PRJID,@PRJName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@UnitName,@UnitID,@ContractID,@ContractCode,@ContractName,@BizDate,@InDate,@OutDate,@CheckItems,@CheckResult,@Person,@Memo,@MonthFee,@MoveFee)";
            SqlCmd.CommandText = Strsql;
            SqlCmd.Parameters.Clear();

            SqlCmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;
            // LinkID receives the record's own Id rather than a separate link value, so the entry
            // check links to itself.
            SqlCmd.Parameters.Add("@LinkID", System.Data.SqlDbType.VarChar).Value = Id;
            SqlCmd.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = PrjId;
            SqlCmd.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = PrjName;
            SqlCmd.Parameters.Add("@MatID", System.Data.SqlDbType.VarChar).Value = MatID;
            SqlCmd.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = MatCode;
            SqlCmd.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = MatName;
            SqlCmd.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = MatType;
            SqlCmd.Parameters.Add("@MatUnit", System.Data.SqlDbType.VarChar).Value = MatUnit;
            SqlCmd.Parameters.Add("@MatClass", System.Data.SqlDbType.VarChar).Value = MatClass;
            SqlCmd.Parameters.Add("@Factory", System.Data.SqlDbType.VarChar).Value = Factory;
            SqlCmd.Parameters.Add("@FactoryID", System.Data.SqlDbType.VarChar).Value = FactoryID;
            SqlCmd.Parameters.Add("@FactoryMonth", System.Data.SqlDbType.VarChar).Value = FactoryMonth;
            SqlCmd.Parameters.Add("@Power", System.Data.SqlDbType.VarChar).Value = Power;
            SqlCmd.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = UnitName;
            SqlCmd.Parameters.Add("@UnitID", System.Data.SqlDbType.VarChar).Value = UnitId;
            SqlCmd.Parameters.Add("@ContractID", System.Data.SqlDbType.VarChar).Value = ContractId;
            SqlCmd.Parameters.Add("@ContractCode", System.Data.SqlDbType.VarChar).Value = ContractCode;
            SqlCmd.Parameters.Add("@ContractName", System.Data.SqlDbType.VarChar).Value = ContractName;
            // Dates are sent as yyyy-MM-dd text in VarChar parameters, not as date types, so any
            // time of day is dropped before storage.
            SqlCmd.Parameters.Add("@BizDate", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            SqlCmd.Parameters.Add("@InDate", System.Data.SqlDbType.VarChar).Value = InDate.ToString("yyyy-MM-dd");
            SqlCmd.Parameters.Add("@OutDate", System.Data.SqlDbType.VarChar).Value = OutDate.ToString("yyyy-MM-dd");
            SqlCmd.Parameters.Add("@CheckItems", System.Data.SqlDbType.VarChar).Value = CheckItems;
            SqlCmd.Parameters.Add("@CheckResult", System.Data.SqlDbType.VarChar).Value = CheckResult;
            SqlCmd.Parameters.Add("@Person", System.Data.SqlDbType.VarChar).Value = ReportPerson;
            SqlCmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = Memo;
            // The two fees are the only numeric values in this insert and are sent as Decimal.
            SqlCmd.Parameters.Add("@MonthFee", System.Data.SqlDbType.Decimal).Value = MonthFee;
            SqlCmd.Parameters.Add("@MoveFee", System.Data.SqlDbType.Decimal).Value = MoveFee;
            EPdb.ExecuteNonQuery(SqlCmd);

            // The ledger row reuses Id as its ID, which ties the machine list entry to this check
            // record. The exit check later finds the row by matching ID against MachineID.
            Strsql = @"Insert Into JX_MachineList(ID,PRJID,PRJName,MatID,MatCode,MatName, MatType, MatUnit,MatClass, Factory,FactoryID,FactoryMonth,Power,Address,UnitName,UnitID,BuyDate,BaoFeiDate,UpdateDate,OriginalValue,NowValue,ContractID,ContractCode,ContractName,ComeFrom,MatState,Memo)Values(@ID,@PRJID,@PRJName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@Address,@UnitName,@UnitID,@BuyDate,@BaoFeiDate,@UpdateDate,@OriginalValue,@NowValue,@ContractID,@ContractCode,@ContractName,@ComeFrom,@MatState,@Memo)";
            SqlCmd.CommandText = Strsql;
            // Clearing is needed because the same command still holds the first insert's
            // parameters, and names such as @ID would otherwise be added a second time.
            SqlCmd.Parameters.Clear();

            SqlCmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;
            SqlCmd.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = PrjId;
            SqlCmd.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = PrjName;
            SqlCmd.Parameters.Add("@MatID", System.Data.SqlDbType.VarChar).Value = MatID;
            SqlCmd.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = MatCode;
            SqlCmd.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = MatName;
            SqlCmd.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = MatType;
            SqlCmd.Parameters.Add("@MatUnit", System.Data.SqlDbType.VarChar).Value = MatUnit;
            SqlCmd.Parameters.Add("@MatClass", System.Data.SqlDbType.VarChar).Value = MatClass;
            SqlCmd.Parameters.Add("@Factory", System.Data.SqlDbType.VarChar).Value = Factory;
            SqlCmd.Parameters.Add("@FactoryID", System.Data.SqlDbType.VarChar).Value = FactoryID;
            SqlCmd.Parameters.Add("@FactoryMonth", System.Data.SqlDbType.VarChar).Value = FactoryMonth;
            SqlCmd.Parameters.Add("@Power", System.Data.SqlDbType.VarChar).Value = Power;
            // This object has no source for Address, so the column is stored as an empty string.
            SqlCmd.Parameters.Add("@Address", System.Data.SqlDbType.VarChar).Value = string.Empty;
            SqlCmd.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = UnitName;
            SqlCmd.Parameters.Add("@UnitID", System.Data.SqlDbType.VarChar).Value = UnitId;

            SqlCmd.Parameters.Add("@ContractID", System.Data.SqlDbType.VarChar).Value = ContractId;
            SqlCmd.Parameters.Add("@ContractCode", System.Data.SqlDbType.VarChar).Value = ContractCode;
            SqlCmd.Parameters.Add("@ContractName", System.Data.SqlDbType.VarChar).Value = ContractName;

            // The ledger's UpdateDate takes the business date of the check, not the current time.
            SqlCmd.Parameters.Add("@UpdateDate", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            // Fixed values mark every machine entered this way as coming from external rental
            // ("外租") and in operation ("作业").
            SqlCmd.Parameters.Add("@ComeFrom", System.Data.SqlDbType.VarChar).Value = "外租";
            SqlCmd.Parameters.Add("@MatState", System.Data.SqlDbType.VarChar).Value = "作业";
            // A rented entry carries no purchase data here: buy and scrap dates are empty strings,
            // and the original and current values are 0.
            SqlCmd.Parameters.Add("@BuyDate", System.Data.SqlDbType.VarChar).Value = "";
            SqlCmd.Parameters.Add("@BaoFeiDate", System.Data.SqlDbType.VarChar).Value = "";
            SqlCmd.Parameters.Add("@OriginalValue", System.Data.SqlDbType.Decimal).Value =0;
            SqlCmd.Parameters.Add("@NowValue", System.Data.SqlDbType.Decimal).Value = 0;
            SqlCmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = Memo;

            EPdb.ExecuteNonQuery(SqlCmd);
        }

        public TMachineInCheckBiz() : base() { }

        /// <summary>
        /// 验证需要保存的东西输入是否合法 不合法就不保存
        /// </summary>
        public override bool DoValidate()
        {
            // Valid only when eight text fields are non-empty and the out date is not earlier than
            // the in date, so equal dates pass. A failure just returns false and gives no sign of
            // which field failed.
            if (!string.IsNullOrEmpty(PrjName) &&
                !string.IsNullOrEmpty(MatCode) &&
                !string.IsNullOrEmpty(MatName) &&
                !string.IsNullOrEmpty(MatType) &&
                !string.IsNullOrEmpty(Factory) &&
                !string.IsNullOrEmpty(InDate) &&
                !string.IsNullOrEmpty(OutDate) &&
                !string.IsNullOrEmpty(ContractCode) &&
                !(OutDate < InDate))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }


    /// <summary>
    /// TMachineOutCheckBiz 业务对象。
    /// 这是一个CSLA.NET对象。
    /// </summary>
    [Serializable()]
    public class TMachineOutCheckBiz : BaseMachineInCheckBiz<TMachineOutCheckBiz>
    {
        /// <summary>
        /// Inserts the exit inspection row, then acts on the ledger row identified by MachineID.
        /// Both steps share one SqlCommand.
        /// </summary>
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;

            string Strsql;
            Database EPdb = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand SqlCmd = new SqlCommand();
            Strsql = @"Insert Into JX_MachineOutCheck(ID,LinkID,JxId,PRJID,PRJName,MatID,MatCode,MatName, MatType, MatUnit,MatClass, Factory,FactoryID,FactoryMonth,Power,UnitName,UnitID,ContractID,ContractCode,ContractName,BizDate,Indate,OutDate,CheckItems,CheckResult,Person,Memo)Values(@ID,@LinkID,@JxId,@PRJID,@PRJName,@MatID,@MatCode,@MatName,@MatType,@MatUnit,@MatClass,@Factory,@FactoryID,@FactoryMonth,@Power,@UnitName,@UnitID,@ContractID,@ContractCode,@ContractName,@BizDate,@InDate,@OutDate,@CheckItems,@CheckResult,@Person,@Memo)";
            SqlCmd.CommandText = Strsql;
            SqlCmd.Parameters.Clear();

            SqlCmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = Id;
            // Unlike the entry check, LinkID comes from LinkId. JxId carries MachineID, the ledger
            // row this exit refers to.
            SqlCmd.Parameters.Add("@LinkID", System.Data.SqlDbType.VarChar).Value = LinkId;
            SqlCmd.Parameters.Add("@JxId", System.Data.SqlDbType.VarChar).Value = MachineID;
            SqlCmd.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar).Value = PrjId;
            SqlCmd.Parameters.Add("@PRJName", System.Data.SqlDbType.VarChar).Value = PrjName;
            SqlCmd.Parameters.Add("@MatID", System.Data.SqlDbType.VarChar).Value = MatID;
            SqlCmd.Parameters.Add("@MatCode", System.Data.SqlDbType.VarChar).Value = MatCode;
            SqlCmd.Parameters.Add("@MatName", System.Data.SqlDbType.VarChar).Value = MatName;
            SqlCmd.Parameters.Add("@MatType", System.Data.SqlDbType.VarChar).Value = MatType;
            SqlCmd.Parameters.Add("@MatUnit", System.Data.SqlDbType.VarChar).Value = MatUnit;
            SqlCmd.Parameters.Add("@MatClass", System.Data.SqlDbType.VarChar).Value = MatClass;
            SqlCmd.Parameters.Add("@Factory", System.Data.SqlDbType.VarChar).Value = Factory;
            SqlCmd.Parameters.Add("@FactoryID", System.Data.SqlDbType.VarChar).Value = FactoryID;
            SqlCmd.Parameters.Add("@FactoryMonth", System.Data.SqlDbType.VarChar).Value = FactoryMonth;
            SqlCmd.Parameters.Add("@Power", System.Data.SqlDbType.VarChar).Value = Power;
            SqlCmd.Parameters.Add("@UnitName", System.Data.SqlDbType.VarChar).Value = UnitName;
            SqlCmd.Parameters.Add("@UnitID", System.Data.SqlDbType.VarChar).Value = UnitId;
            SqlCmd.Parameters.Add("@ContractID", System.Data.SqlDbType.VarChar).Value = ContractId;
            SqlCmd.Parameters.Add("@ContractCode", System.Data.SqlDbType.VarChar).Value = ContractCode;
            SqlCmd.Parameters.Add("@ContractName", System.Data.SqlDbType.VarChar).Value = ContractName;
            SqlCmd.Parameters.Add("@BizDate", System.Data.SqlDbType.VarChar).Value = BizDate.ToString("yyyy-MM-dd");
            SqlCmd.Parameters.Add("@InDate", System.Data.SqlDbType.VarChar).Value = InDate.ToString("yyyy-MM-dd");
            SqlCmd.Parameters.Add("@OutDate", System.Data.SqlDbType.VarChar).Value = OutDate.ToString("yyyy-MM-dd");
            SqlCmd.Parameters.Add("@CheckItems", System.Data.SqlDbType.VarChar).Value = CheckItems;
            SqlCmd.Parameters.Add("@CheckResult", System.Data.SqlDbType.VarChar).Value = CheckResult;
            SqlCmd.Parameters.Add("@Person", System.Data.SqlDbType.VarChar).Value = ReportPerson;
            SqlCmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar).Value = Memo;

            EPdb.ExecuteNonQuery(SqlCmd);

            // ZLType 1 removes the machine from the ledger entirely.
            if (ZLType == 1)
                Strsql = @"Delete JX_MachineList Where ID=@MachineID ";
            // ZLType 0 keeps the row but detaches it from the project. The project fields are set
            // from the row's own UnitId and UnitName, the contract, link and InDate fields are
            // blanked, and the state becomes idle ("闲置").
            if (ZLType == 0)
                Strsql = @"Update JX_MachineList set LinkID='',PrjId=UnitId,PRJName=UnitName,ContractId='',ContractCode='',ContractName='',UpdateDate=@UpdateDate,InDate='',MatState='闲置' where Id=@MachineID ";
            SqlCmd.CommandText = Strsql;
            // The insert parameters are cleared so that only @MachineID and @UpdateDate remain.
            // The delete statement does not use @UpdateDate.
            SqlCmd.Parameters.Clear();

            SqlCmd.Parameters.Add("@MachineID", System.Data.SqlDbType.VarChar).Value = MachineID;
            // UpdateDate is the current date at save time, unlike the entry path, which stores
            // BizDate.
            SqlCmd.Parameters.Add("@UpdateDate", System.Data.SqlDbType.VarChar).Value = System.DateTime.Now.ToString("yyyy-MM-dd");
            EPdb.ExecuteNonQuery(SqlCmd);
        }

        #region  属性定义
        /// <summary>
        /// Defaults to an empty string, so an unset MachineID reaches both JxId and the ledger
        /// WHERE clause as empty text.
        /// </summary>
        private string _MachineID = "";
        public string MachineID
        {
            get { return _MachineID; }
            set { if (_MachineID != value) _MachineID = value; }
        }

        #endregion

        public TMachineOutCheckBiz() : base() { }

        /// <summary>
        /// 验证需要保存的东西输入是否合法 不合法就不保存
        /// </summary>
        public override bool DoValidate()
        {
            // Each empty required field appends its label and a comma to message. The labels
            // appear in check order, and MatName is checked before MatCode.
            string message = string.Empty;
            bool filled = true;
            filled = !string.IsNullOrEmpty(PrjName) ? true : false;
            if (!filled) message += "项目名称,";
            filled = !string.IsNullOrEmpty(MatName) ? true : false;
            if (!filled) message += "机械名称,";
            filled = !string.IsNullOrEmpty(MatCode) ? true : false;
            if (!filled) message += "设备编号,";
            filled = !string.IsNullOrEmpty(MatType) ? true : false;
            if (!filled) message += "设备型号,";
            filled = !string.IsNullOrEmpty(Factory) ? true : false;
            if (!filled) message += "生产厂家,";
            filled = !string.IsNullOrEmpty(InDate) ? true : false;
            if (!filled) message += "进场日期,";
            filled = !string.IsNullOrEmpty(OutDate) ? true : false;
            if (!filled) message += "计划退场日期,";
            filled = !string.IsNullOrEmpty(ContractCode) ? true : false;
            if (!filled) message += "合同编码,";

            // The outcome depends only on whether anything was appended. For example, if only
            // PrjName and ContractCode are empty, message is "项目名称,合同编码," and the thrown text
            // becomes "项目名称,合同编码, 为必填项。".
            filled = message == string.Empty;
            if (!filled)
            {
                message += " 为必填项。";
                throw new Exception(message);
            }
            // Returning true is the only outcome that does not throw. Unlike the entry check, date
            // order is not tested here.
            return true;
        }
    }
}
