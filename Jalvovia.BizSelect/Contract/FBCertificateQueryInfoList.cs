/*
 * Loads the certificate rows for one contract. GetByContractId wraps the contract id in a
 * SingleCriteria and calls DataPortal.Fetch, which runs the protected DataPortal_Fetch. The fetch
 * reads every YWHT_YZFB_Certificate row whose FA_MID equals that id, with no further filter, and
 * adds one FBCertificateQueryInfo per row.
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
    /// 反保凭证列表。
    /// </summary>
    [Serializable]
    public class FBCertificateQueryInfoList: CustomCodeList<FBCertificateQueryInfoList,FBCertificateQueryInfo>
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
        public static FBCertificateQueryInfoList GetByContractId(string contractId) {
            return DataPortal.Fetch<FBCertificateQueryInfoList >(new SingleCriteria<FBCertificateQueryInfoList, string>(contractId));
        }
        #region DataPortal
        /// <summary>
        /// 加载数据
        /// </summary>
        protected  void DataPortal_Fetch(SingleCriteria<FBCertificateQueryInfoList, string> ctriteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string sp = "SELECT * FROM [YWHT_YZFB_Certificate] WHERE [FA_MID] =@ContractId  ";
            SqlCommand cmd = new SqlCommand(sp);
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = ctriteria.Value;           
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            this.AllowEdit = true;
            this.AllowRemove = true;
            while (reader.Read())
            {
                FBCertificateQueryInfo fbcertificateQuery = new FBCertificateQueryInfo();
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
