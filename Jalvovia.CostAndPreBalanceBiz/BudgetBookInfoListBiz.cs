// Used by BudgetBookInfoListManager and Jalvovia.CostAndPreBalanceForm: the budgets of one contract (CB_BudgetBook),
// a tree by Wbs; saved as a child list of the contract budget instance, each budget with its own lists.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Criteria;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class BudgetBookInfoListBiz : BaseSubListBiz<BudgetBookInfoListBiz, BudgetBookInfo>, IContractMoney, ISubjectMoney
    {
        public BudgetBookInfoListBiz()
        {
            WbsUnique = true;
        }

        /// <summary>
        /// The books' money: a book's Money already holds its children's, so only the top books
        /// (whose parent is not in the list) are summed.
        /// </summary>
        public double ContractMoney
        {
            get
            {
                double sum = 0;
                foreach (BudgetBookInfo book in this)
                    if (IsTop(book)) sum += book.Money;
                return sum;
            }
        }

        public double SubjectMoney
        {
            get
            {
                double sum = 0;
                foreach (BudgetBookInfo book in this)
                    if (IsTop(book)) sum += book.Money1;
                return sum;
            }
        }

        private bool IsTop(BudgetBookInfo book)
        {
            foreach (BudgetBookInfo other in this)
                if (other != book && other.Wbs == book.Pwbs) return false;
            return true;
        }

        public string GetNewWbs(string pwbs)
        {
            return WbsCoder.NewChildWbs(this, pwbs);
        }

        public static BudgetBookInfoListBiz GetByContractId(string contractId)
        {
            return DataPortal.Fetch<BudgetBookInfoListBiz>(new CriteriaContractId(contractId));
        }

        protected void DataPortal_Fetch(CriteriaContractId criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("SELECT Id FROM CB_BudgetBook WHERE ContractId=@ContractId ORDER BY Wbs");
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = criteria.Id;
            RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    BudgetBookInfo item = BudgetBookInfo.GetById(dr.GetString("Id"));
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    item.DoMarkClean();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }
    }
}
