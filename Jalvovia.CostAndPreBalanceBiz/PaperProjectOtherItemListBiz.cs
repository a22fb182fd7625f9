/*
 * Holds the other-item rows of one activity and saves them as one transactional batch. The fetch
 * reads the matching rows from CB_PaperOtherItemList but uses only their ids, loading each row
 * again with PaperOtherItem.GetById while list-change events are off. Both money properties sum
 * TotalPrice over every row on each read, with no Flag filter.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;

using Jalvovia.Core;
using Jalvovia.Core.Criteria;


using Microsoft.Practices.EnterpriseLibrary.Data;


using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class PaperProjectOtherItemListBiz : BaseCostListBiz<PaperProjectOtherItemListBiz,PaperOtherItem>
    {
     

        private double _ContractMoney;

        public PaperProjectOtherItemListBiz()
        {

            // Sets the inherited WbsUnique switch when the list is created, before the fetch adds
            // any row.
            base.WbsUnique = true;
        }

        public double ContractMoney
        {
            get
            {
                return (from item in this select item).Select(p => p.TotalPrice).Sum();
                
            }
        }


        public double SubjectMoney
        {
            get
            {
                return (from item in this select item).Select(p => p.TotalPrice).Sum();

            }
        }

        
        public static PaperProjectOtherItemListBiz GetByActivityId(string activityId)
        {
            return DataPortal.Fetch<PaperProjectOtherItemListBiz>(new CriteriaActivityId(activityId));
        }

        protected void DataPortal_Fetch(CriteriaActivityId Criteria)
        {
            Database dtbase = DatabaseFactory.CreateDatabase("Jalvovia");
            string cmdText = @" Select   * from  CB_PaperOtherItemList where MId= @ActivityId    ";

            SqlCommand command = new SqlCommand(cmdText);
            command.Parameters.Add("@ActivityId", System.Data.SqlDbType.VarChar).Value = Criteria.Id;

            SafeDataReader reader = new SafeDataReader(dtbase.ExecuteReader(command));

            this.RaiseListChangedEvents = false;

            while (reader.Read())
            {
                // Each id costs one further fetch to build the full row.
                PaperOtherItem child = PaperOtherItem.GetById(reader.GetString("Id"));
                child.DoMarkAsChild();
                child.DoMarkAsOld();

                this.Add(child);

            }
            // Events come back on after loading; no totals need refreshing, since the money
            // properties compute on read.
            this.RaiseListChangedEvents = true;
            reader.Close();

        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {

            Child_Update(this);
        }

    }
}
