// Used by FenBaoContractMonthBalanceFormEx1: a subcontract month balance split over the cost
// subjects (FenBaoCostItemListEx); on commit the balance goes to JS_FenbaoMonthBalanceConfirm and the money of
// each cost subject to JS_FenbaoMonthBalanceCostItem.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable()]
    public class FenbaoContractMonthBalanceInstanceBizEx : ContractMonthBalanceInstanceBaseBiz<FenbaoContractMonthBalanceInstanceBizEx>
    {
        /// <summary>
        /// May be null. Assigning a list does not mark the object dirty, but changes inside a list
        /// that is set are reported through IsDirty.
        /// </summary>
        private FenBaoCostItemListEx _SubList;
        /// <summary>
        /// 按成本科目分摊的结算金额
        /// </summary>
        public FenBaoCostItemListEx SubList
        {
            get { return _SubList; }
            set { _SubList = value; }
        }

        public override bool IsDirty
        {
            get { return base.IsDirty || (_SubList != null && _SubList.IsDirty); }
        }

        /// <summary>
        /// 已提交的同合同、同年月的结算；没有时 Id 为空
        /// </summary>
        public static FenbaoContractMonthBalanceInstanceBizEx GetBiz(FenbaoContractMonthBalanceInstanceBizEx criteria)
        {
            return DataPortal.Fetch<FenbaoContractMonthBalanceInstanceBizEx>(criteria);
        }

        /// <summary>
        /// The criteria is an instance of the same type, and only its ContractId, BizYear and
        /// BizMonth are read. Id is cleared first, so when no row matches the result has an empty
        /// Id; when rows match, only the first row's Id, code and name are copied.
        /// </summary>
        protected void DataPortal_Fetch(FenbaoContractMonthBalanceInstanceBizEx criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("SELECT Id, ContractCode, ContractName FROM JS_FenbaoMonthBalanceConfirm WHERE ContractID=@ContractID AND BizYear=@BizYear AND BizMonth=@BizMonth");
            cmd.Parameters.Add("@ContractID", SqlDbType.VarChar).Value = criteria.ContractId;
            cmd.Parameters.Add("@BizYear", SqlDbType.Int).Value = criteria.BizYear;
            cmd.Parameters.Add("@BizMonth", SqlDbType.Int).Value = criteria.BizMonth;
            Id = string.Empty;
            ContractId = criteria.ContractId;
            BizYear = criteria.BizYear;
            BizMonth = criteria.BizMonth;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                if (dr.Read())
                {
                    Id = dr.GetString("Id");
                    ContractCode = dr.GetString("ContractCode");
                    ContractName = dr.GetString("ContractName");
                }
            }
        }

        /// <summary>
        /// Unlike FenbaoContractMonthBalanceInstanceBiz, a deleted object removes its balance and
        /// cost rows even without a commit. Other saves write only on commit.
        /// </summary>
        protected override void SaveToDb()
        {
            if (IsDeleted)
            {
                DeleteMonthBalance("JS_FenbaoMonthBalanceConfirm", Id);
                DeleteCostItems(Id);
                return;
            }
            if (!IsCommitAction)
                return;
            SaveMonthBalance("JS_FenbaoMonthBalanceConfirm", "BuildUnit");
            // The cost rows are replaced as a whole: all rows under this Id are deleted before the
            // inserts. This happens even when SubList is null, so committing without a list clears
            // the subject split.
            DeleteCostItems(Id);
            if (_SubList == null)
                return;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            foreach (FenBaoCostItemEx item in _SubList)
            {
                // Subjects with zero money get no row. For example, subjects holding 0, 1200 and
                // 800 produce two rows, totalling 2000.
                if (item.CostMoney == 0)
                    continue;
                SqlCommand cmd = new SqlCommand("INSERT INTO JS_FenbaoMonthBalanceCostItem (MID,CostId,Code,Name,CostMoney,Memo) VALUES (@MID,@CostId,@Code,@Name,@CostMoney,@Memo)");
                cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = Id;
                cmd.Parameters.Add("@CostId", SqlDbType.VarChar).Value = item.CostId;
                cmd.Parameters.Add("@Code", SqlDbType.VarChar).Value = item.Code;
                cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = item.Name;
                cmd.Parameters.Add("@CostMoney", SqlDbType.Decimal).Value = item.CostMoney;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar).Value = item.Memo;
                db.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Runs the base delete, then removes the balance row and its cost subject rows for the
        /// same id.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);
            DeleteMonthBalance("JS_FenbaoMonthBalanceConfirm", id);
            DeleteCostItems(id);
        }

        /// <summary>
        /// Deletes every cost subject row whose MID is the balance Id. A balance with no such rows
        /// deletes nothing.
        /// </summary>
        private static void DeleteCostItems(string id)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand("DELETE FROM JS_FenbaoMonthBalanceCostItem WHERE MID=@MID");
            cmd.Parameters.Add("@MID", SqlDbType.VarChar).Value = id;
            db.ExecuteNonQuery(cmd);
        }
    }
}
