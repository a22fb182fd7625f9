/*
 * Contract ledger operations: one command writes a warning handling note onto a contract row, and
 * the remaining classes each fetch a ledger dataset from a stored procedure. The static Save
 * builds a SaveContractReportQueryListBiz and hands it to the CSLA data portal. DataPortal_Execute
 * then picks the pact table by contract class and updates FA_WarnDealInfo for one FA_ID. Each
 * ledger class overrides DataPortal_Fetch from CustomReportQueryBiz, reads its filters from the
 * passed criteria object and stores the whole result in MasterDataset.
 */
using System;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;


namespace Jalvovia.Contract
{
    /// <summary>
    ///合同保存合同台账业务实体
    /// </summary>
    [Serializable]
    public class SaveContractReportQueryListBiz : CommandBase
    {
        /// <summary>
        /// With this constructor the command carries a null Id and Memo, which DataPortal_Execute
        /// sends as empty strings.
        /// </summary>
        public SaveContractReportQueryListBiz()
        {

        }

        public SaveContractReportQueryListBiz(string id, string memo,MContractClass mcontractClass)
        {
            this.Id = id;
            this.Memo = memo;
            this.mContractClass = mcontractClass;
        }

        /// <summary>
        /// 记录Id
        /// </summary>
        private string _Id;
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// 警告处理情况
        /// </summary>
        private string _memo;
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        /// <summary>
        /// 合同类型
        /// </summary>
        private MContractClass _mContractClass;

        public MContractClass mContractClass
        {
            get { return _mContractClass; }
            set { _mContractClass = value; }
        }

        /// <summary>
        /// Runs the update synchronously through the data portal. Nothing is returned, so success
        /// shows only as the absence of an exception.
        /// </summary>
        public static void Save(string id, string memo,MContractClass mcontractClass)
        {
            DataPortal.Execute<SaveContractReportQueryListBiz>(new SaveContractReportQueryListBiz(id, memo,mcontractClass));
        }

        protected override void DataPortal_Execute()
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sql = "";
            // Six contract classes map to six pact tables that share the FA_WarnDealInfo and FA_ID
            // columns; QT_CONTRACT writes to YWHT_FWPact. Any other value leaves sql empty, and
            // ADO.NET refuses to execute a command with empty text, so the call throws instead of
            // updating anything.
            switch (mContractClass)
            {
                case MContractClass.YZ_CONTRACT:
                    sql = "Update YWHT_YZPact Set FA_WarnDealInfo=@Memo Where FA_ID=@Id";
                    break;
                case MContractClass.CG_CONTRACT:
                    sql = "Update YWHT_CGPact Set FA_WarnDealInfo=@Memo Where FA_ID=@Id";
                    break;
                case MContractClass.ZL_CONTRACT:
                    sql = "Update YWHT_ZLPact Set FA_WarnDealInfo=@Memo Where FA_ID=@Id";
                    break;
                case MContractClass.CB_CONTRACT:
                    sql = "Update YWHT_CBPact Set FA_WarnDealInfo=@Memo Where FA_ID=@Id";
                    break;
                case MContractClass.FB_CONTRACT:
                    sql = "Update YWHT_FBPact Set FA_WarnDealInfo=@Memo Where FA_ID=@Id";
                    break;
                case MContractClass.QT_CONTRACT:
                    sql = "Update YWHT_FWPact Set FA_WarnDealInfo=@Memo Where FA_ID=@Id";
                    break;
                default:
                    break;
            }
            SqlCommand comm = new SqlCommand();
            comm.CommandText = sql;
            // A null Memo or Id is sent as an empty string. An empty Id matches no row unless some
            // FA_ID is empty, so the update then changes nothing.
            comm.Parameters.Add("@Memo", SqlDbType.VarChar).Value = (object)Memo ?? string.Empty;
            comm.Parameters.Add("@Id", SqlDbType.VarChar).Value = (object)Id ?? string.Empty;
            db.ExecuteNonQuery(comm);
        }
    }

    /// <summary>
    /// 采购合同台账
    /// </summary>
    [Serializable]
    public class CGContractReportQueryListBiz : CustomReportQueryBiz<CGContractReportQueryListBiz>
    {
        /// <summary>
        /// Passes the project id and the period's begin and end dates to CGContractList and keeps
        /// every returned table in MasterDataset. The parameter names must match the procedure's.
        /// The ledger classes below follow the same pattern, each with its own procedure.
        /// </summary>
        protected override void DataPortal_Fetch(CGContractReportQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dc = db.GetStoredProcCommand("CGContractList");
            db.AddInParameter(dc, "PrjID", DbType.String, biz.PrjId);
            db.AddInParameter(dc, "Endorse_StartDate", DbType.DateTime, biz.Period.BeginDate);
            db.AddInParameter(dc, "Endorse_EndDate", DbType.DateTime, biz.Period.EndDate);
            this.MasterDataset = db.ExecuteDataSet(dc);
        }

    }

    /// <summary>
    /// 预征合同台账
    /// </summary>
    [Serializable]
    public class YZContractReportQueryListBiz : CustomReportQueryBiz<YZContractReportQueryListBiz>
    {
        /// <summary>
        /// Takes the same project and period inputs as the purchase ledger but reads
        /// YZContractList. The by-id class below filters by ContractId alone.
        /// </summary>
        protected override void DataPortal_Fetch(YZContractReportQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dc = db.GetStoredProcCommand("YZContractList");
            db.AddInParameter(dc, "PrjID", DbType.String, biz.PrjId);
            db.AddInParameter(dc, "Endorse_StartDate", DbType.DateTime, biz.Period.BeginDate);
            db.AddInParameter(dc, "Endorse_EndDate", DbType.DateTime, biz.Period.EndDate);
            this.MasterDataset = db.ExecuteDataSet(dc);
        }
    }

    /// <summary>
    /// 预征合同台账Byid
    /// </summary>
    [Serializable]
    public class YZContractReportQueryListBiz_ById : CustomReportQueryBiz<YZContractReportQueryListBiz_ById>
    {
        /// <summary>
        /// Set on the criteria object before fetching. It is the only input to the by-id procedure,
        /// unlike the project and period filters used by the other ledgers.
        /// </summary>
        public string ContractId { get; set; }
        protected override void DataPortal_Fetch(YZContractReportQueryListBiz_ById biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dc = db.GetStoredProcCommand("YZContractList_ById");
            db.AddInParameter(dc, "@ContractId", DbType.String, biz.ContractId);
            this.MasterDataset = db.ExecuteDataSet(dc);
        }
    }

    /// <summary>
    /// 幕墙合同台账
    /// </summary>
    [Serializable]
    public class MBContractReportQueryListBiz : CustomReportQueryBiz<MBContractReportQueryListBiz>
    {
        protected override void DataPortal_Fetch(MBContractReportQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Calls the same CBContractList procedure as CBContractReportQueryListBiz, so for
            // equal project and period inputs both classes return the same dataset.
            DbCommand dc = db.GetStoredProcCommand("CBContractList");
            db.AddInParameter(dc, "PrjID", DbType.String, biz.PrjId);
            db.AddInParameter(dc, "Endorse_StartDate", DbType.DateTime, biz.Period.BeginDate);
            db.AddInParameter(dc, "Endorse_EndDate", DbType.DateTime, biz.Period.EndDate);
            this.MasterDataset = db.ExecuteDataSet(dc);
        }

    }

    /// <summary>
    /// 钢筋合同台账
    /// </summary>
    [Serializable]
    public class ZLContractReportQueryListBiz : CustomReportQueryBiz<ZLContractReportQueryListBiz>
    {
        protected override void DataPortal_Fetch(ZLContractReportQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dc = db.GetStoredProcCommand("ZLContractList");
            db.AddInParameter(dc, "PrjID", DbType.String, biz.PrjId);
            db.AddInParameter(dc, "Endorse_StartDate", DbType.DateTime, biz.Period.BeginDate);
            db.AddInParameter(dc, "Endorse_EndDate", DbType.DateTime, biz.Period.EndDate);
            this.MasterDataset = db.ExecuteDataSet(dc);
        }
    }

    /// <summary>
    /// 承包合同台账
    /// </summary>
    [Serializable]
    public class CBContractReportQueryListBiz : CustomReportQueryBiz<CBContractReportQueryListBiz>
    {
        protected override void DataPortal_Fetch(CBContractReportQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dc = db.GetStoredProcCommand("CBContractList");
            db.AddInParameter(dc, "PrjID", DbType.String, biz.PrjId);
            db.AddInParameter(dc, "Endorse_StartDate", DbType.DateTime, biz.Period.BeginDate);
            db.AddInParameter(dc, "Endorse_EndDate", DbType.DateTime, biz.Period.EndDate);
            this.MasterDataset = db.ExecuteDataSet(dc);
        }
    }

    /// <summary>
    /// 分包合同台账
    /// </summary>
    [Serializable]
    public class FBContractReportQueryListBiz : CustomReportQueryBiz<FBContractReportQueryListBiz>
    {
        protected override void DataPortal_Fetch(FBContractReportQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dc = db.GetStoredProcCommand("FBContractList");
            db.AddInParameter(dc, "PrjID", DbType.String, biz.PrjId);
            db.AddInParameter(dc, "Endorse_StartDate", DbType.DateTime, biz.Period.BeginDate);
            db.AddInParameter(dc, "Endorse_EndDate", DbType.DateTime, biz.Period.EndDate);
            this.MasterDataset = db.ExecuteDataSet(dc);
        }
    }

    /// <summary>
    /// 分包合同[勾测]台账
    /// </summary>
    [Serializable]
    public class FBContractReportQueryListBiz_GC : CustomReportQueryBiz<FBContractReportQueryListBiz_GC>
    {
        /// <summary>
        /// The FB ledger has three classes, each calling its own procedure (FBContractList,
        /// FBContractList_GC, FBContractList_LW) with identical project and period inputs.
        /// </summary>
        protected override void DataPortal_Fetch(FBContractReportQueryListBiz_GC biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dc = db.GetStoredProcCommand("FBContractList_GC");
            db.AddInParameter(dc, "PrjID", DbType.String, biz.PrjId);
            db.AddInParameter(dc, "Endorse_StartDate", DbType.DateTime, biz.Period.BeginDate);
            db.AddInParameter(dc, "Endorse_EndDate", DbType.DateTime, biz.Period.EndDate);
            this.MasterDataset = db.ExecuteDataSet(dc);
        }
    }

    /// <summary>
    /// 分包合同[劳务]台账
    /// </summary>
    [Serializable]
    public class FBContractReportQueryListBiz_LW : CustomReportQueryBiz<FBContractReportQueryListBiz_LW>
    {
        protected override void DataPortal_Fetch(FBContractReportQueryListBiz_LW biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand dc = db.GetStoredProcCommand("FBContractList_LW");
            db.AddInParameter(dc, "PrjID", DbType.String, biz.PrjId);
            db.AddInParameter(dc, "Endorse_StartDate", DbType.DateTime, biz.Period.BeginDate);
            db.AddInParameter(dc, "Endorse_EndDate", DbType.DateTime, biz.Period.EndDate);
            this.MasterDataset = db.ExecuteDataSet(dc);
        }
    }

    /// <summary>
    /// 其它合同（建筑/租赁）台账
    /// </summary>
    [Serializable]
    public class QTContractReportQueryListBiz : CustomReportQueryBiz<QTContractReportQueryListBiz>
    {
        protected override void DataPortal_Fetch(QTContractReportQueryListBiz biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Reads FWContractList, which matches the YWHT_FWPact table that the save command
            // updates for QT_CONTRACT.
            DbCommand dc = db.GetStoredProcCommand("FWContractList");
            db.AddInParameter(dc, "PrjID", DbType.String, biz.PrjId);
            db.AddInParameter(dc, "Endorse_StartDate", DbType.DateTime, biz.Period.BeginDate);
            db.AddInParameter(dc, "Endorse_EndDate", DbType.DateTime, biz.Period.EndDate);
            this.MasterDataset = db.ExecuteDataSet(dc);
        }
    }
}
