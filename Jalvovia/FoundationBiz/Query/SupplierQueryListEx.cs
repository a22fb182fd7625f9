/*
 * Loads a project's qualified suppliers by running the stored procedure ST_GetHeGeSupplierEx for
 * the query's PrjId. Each returned row becomes one SupplierInfoBizEx, and the rows are added to
 * ResultList in the order the procedure returns them. Callers set PrjId before the fetch and read
 * ResultList afterwards.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;

namespace Jalvovia.FoundationBiz.Query
{
    /// <summary>
    /// 合格供货商查询
    /// </summary>
    [Serializable]
    public class SupplierQueryListEx : SavableListReportQueryBiz<SupplierQueryListEx, SupplierInfoBizEx>
    {
         /// <summary>
         /// Runs through the data portal with the query object as its criteria, so biz.PrjId is the
         /// only input and this instance's ResultList receives the output.
         /// </summary>
         protected override void DataPortal_Fetch(SupplierQueryListEx biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand comm = db.GetStoredProcCommand("ST_GetHeGeSupplierEx");
            db.AddInParameter(comm, "@PrjID", DbType.String, biz.PrjId);
            // Wrapping the reader in a CSLA SafeDataReader turns a database NULL into a default
            // value instead of an exception: an empty string for text columns and 0 for integer
            // columns.
            Csla.Data.SafeDataReader reader = new Csla.Data.SafeDataReader(db.ExecuteReader(comm));

            while (reader.Read())
            {
                SupplierInfoBizEx info = new SupplierInfoBizEx();

                info.Id = reader.GetString("SI_ID");
                info.Name = reader.GetString("SI_Name");
                info.Type = reader.GetInt32("SI_Type");
                info.LinkMan = reader.GetString("SI_LinkMan");
                info.Represent = reader.GetString("SI_Represent");
                info.BssID = reader.GetString("SI_BssID");
                info.BussID = reader.GetString("SI_BussID");
                info.Bank = reader.GetString("SI_Bank");
                info.Account = reader.GetString("SI_Account");
                info.Address = reader.GetString("SI_Addr");
                info.Telephone = reader.GetString("SI_Tel");
                info.Fax = reader.GetString("SI_Fax");
                info.Mail = reader.GetString("SI_Mail");
                info.DocID = reader.GetString("SI_DocID");
                info.TC = reader.GetString("SI_TC");
                info.EC = reader.GetString("SI_EC");
                // The column SI_3C is read into the CCC property.
                info.CCC = reader.GetString("SI_3C");
                info.Service = reader.GetString("SI_Service");
                info.Memo = reader.GetString("SI_Memo");
                info.Code = reader.GetString("SI_Code");
                info.OrjName = reader.GetString("SI_ORGName");
                // Any nonzero value counts as shared. For example, 1 or 2 gives true, while 0 or a
                // NULL (read as 0 by SafeDataReader) gives false.
                info.IsShare = reader.GetInt32("SI_isShare") == 0 ? false : true;
                info.Year = reader.GetString("SI_Year");
                // IsInPlace stays a string, unlike IsShare, which is converted to a bool.
                info.IsInPlace = reader.GetString("IsInPlace");

                this.ResultList.Add(info);

            }

            // Closing the reader releases the connection that ExecuteReader keeps open while rows
            // are being read.
            reader.Close();
        }
    }
}
