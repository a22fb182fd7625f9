/*
 * Loads the resource lines whose MId matches one given id from CB_ProjectAmountResList. GetByQDId
 * passes the id through DataPortal.Fetch to DataPortal_Fetch, which fills one ResItemInfo per row.
 * Each item is marked as an existing child and added while list events are switched off.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

using Csla;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class QDResItemList : BaseInfoListBiz<QDResItemList, ResItemInfo>
    {

        protected void DataPortal_Fetch(string QDId)
        {

            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand();

            string sql = " Select *  from CB_ProjectAmountResList where MId=@Id ";
            command = new SqlCommand(sql);
            command.Parameters.Clear();
            // The id is bound as a VarChar parameter rather than joined into the SQL text.
            command.Parameters.Add("@Id", SqlDbType.VarChar).Value = QDId;
            SafeDataReader sdr = new SafeDataReader(database.ExecuteReader(command));

            this.RaiseListChangedEvents = false;
            while (sdr.Read())
            {

                ResItemInfo info = new ResItemInfo();

                info.Id = sdr.GetString("ID");
                info.Code = sdr.GetString("Code");
                info.Name = sdr.GetString("Name");
                // Decimal columns become doubles, and the order matters: Amount, then Price sets a
                // rounded total, then the stored TotalPrice, if it differs, overrides it and
                // rederives the price. For example, Amount 2, Price 1.5 and stored total 3.10 give
                // price 1.55.
                info.Amount = System.Convert.ToDouble(sdr.GetDecimal("Amount"));
                info.Price = System.Convert.ToDouble(sdr.GetDecimal("Price"));
                info.TotalPrice = System.Convert.ToDouble(sdr.GetDecimal("TotalPrice"));
                info.Units = sdr.GetString("Units");
                info.Flag = sdr.GetInt32("Flag");
                info.FlagName = sdr.GetString("FlagName");

                // Child and old marks make each loaded line count as an existing stored row.
                info.DoMarkAsChild();
                info.DoMarkAsOld();
                this.Add(info);
            }
            this.RaiseListChangedEvents = true;

            sdr.Close();
        }

        public static QDResItemList GetByQDId(string QDId)
        {
            return DataPortal.Fetch<QDResItemList>(QDId);
        }
    }


   
}
