/*
 * Loads the certificate rows for one contract that have FA_MFlag set to 1 and are not yet recorded
 * in cb_budgetbook. GetByContractId wraps the contract id in a SingleCriteria and calls
 * DataPortal.Fetch, which runs the protected DataPortal_Fetch. Each remaining
 * YWHT_YZFB_Certificate row becomes one YZCertificateQueryInfo in the list.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 
using Microsoft.Practices.EnterpriseLibrary.Data; 
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Csla; 
using Csla.Data; 
using Jalvovia.Core;
namespace Jalvovia.BizSelect.Contract
{
    /// <summary>
    /// 质保凭证列表。
    /// </summary>
    [Serializable]
    public class YZCertificateQueryInfoList: CustomCodeList<YZCertificateQueryInfoList,YZCertificateQueryInfo>
    {
        /// <summary>
        /// The fetch takes the contract id from its criteria, not from this property, and does not
        /// set it.
        /// </summary>
        private string contractId;
        public string ContractId
        {
            get { return contractId; }
            set { contractId = value; }
        }
        public static YZCertificateQueryInfoList GetByContractId(string contractId) {
            return DataPortal.Fetch<YZCertificateQueryInfoList >(new SingleCriteria<YZCertificateQueryInfoList, string>(contractId));
        }
        #region DataPortal
        /// <summary>
        /// 加载数据
        /// </summary>
        protected  void DataPortal_Fetch(SingleCriteria<YZCertificateQueryInfoList, string> ctriteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Uses the same table as FBCertificateQueryInfoList, narrowed to rows with FA_MFlag =
            // 1 whose FA_id is not already an id in cb_budgetbook for the same contract. For
            // example, of three flagged certificates where one is already in cb_budgetbook, two
            // are returned.
            string sp = "SELECT * FROM [YWHT_YZFB_Certificate] WHERE [FA_MID] =@ContractId and FA_MFlag=1 and FA_id not In (select id from cb_budgetbook where Contractid=@contractId) ";
            SqlCommand cmd = new SqlCommand(sp);
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = ctriteria.Value;           
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            // Allows editing and removal before rows are added, and list-changed events stay on
            // while loading.
            this.AllowEdit = true;
            this.AllowRemove = true;
            while (reader.Read())
            {
                YZCertificateQueryInfo fbcertificateQuery = new YZCertificateQueryInfo();
                fbcertificateQuery.Id = reader.GetString("fa_id");
                fbcertificateQuery.Code = reader.GetString("Fa_Code");
                fbcertificateQuery.Content = reader.GetString("Fa_Content");
                // SafeDataReader returns DateTime.MinValue for a NULL date, so an unset commit or
                // confirm date shows up as MinValue.
                fbcertificateQuery.CommitDate = reader.GetDateTime("Fa_CommiteDate");
                fbcertificateQuery.ConfirmDate = reader.GetDateTime("FA_ConfirmDate");
               
                fbcertificateQuery.Transactor = reader.GetString("Fa_Transactor");
                this.Add(fbcertificateQuery);

            }
            reader.Close();
        }
        #endregion
    }
}
