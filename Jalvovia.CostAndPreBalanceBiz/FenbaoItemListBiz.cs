/*
 * Holds the subcontract items of one contract and keeps a running total of their TotalPrice in
 * _Sum, recomputed whenever the list or a child changes. Loading reads the matching item ids, then
 * loads each item through its own GetById call and adds it as a clean, existing child.
 */
using System;
using Jalvovia.BizSelect.Contract;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.Core.Criteria;
using Csla;
using System.ComponentModel;
using System.Linq;
using Csla.Data;
using Jalvovia.Core;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class FenbaoItemListBiz : BaseCostListBiz<FenbaoItemListBiz, FenbaoItemInfo>
    {
        /// <summary>
        /// The sum is refreshed before the base call, so anything notified by it sees the new
        /// total. An empty list gives 0.
        /// </summary>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            _Sum =this.Select((p) => p.TotalPrice).Sum(); 
            base.OnChildChanged(sender, e);
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            _Sum = this.Select((p) => p.TotalPrice).Sum();
            base.OnListChanged(e);
        }

        public static FenbaoItemListBiz GetByContractId(CriteriaContractId criteria)
        {
            return DataPortal.Fetch<FenbaoItemListBiz>(criteria);
        }

        public static FenbaoItemListBiz GetByBiz(FenbaoContractDetaiListModifyBiz biz)
        {
            return DataPortal.Fetch<FenbaoItemListBiz>(biz);
        }

        /// <summary>
        /// One query returns the ids, then GetById is called once for each returned id.
        /// </summary>
        protected void DataPortal_Fetch(FenbaoContractDetaiListModifyBiz biz)
        {

            string strSql = "Select Id from  CB_FenbaoItemList where MId=@MId and ContractId=@ContractId";
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@MId", SqlDbType.VarChar).Value = biz.ActivityItemInfo.Id;
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value = biz.FBContract.Id;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            // List-changed events are off while loading, which is why _Sum is recomputed
            // explicitly afterwards.
            this.RaiseListChangedEvents = false;

            while (reader.Read())
            {
                FenbaoItemInfo info = FenbaoItemInfo.GetById(reader.GetString("Id"));
                info.DoMarkAsChild();
                info.DoMarkClean();
                info.DoMarkAsOld();
                this.Add(info);
            }
            this.RaiseListChangedEvents = true;
            _Sum = this.Select((p) => p.TotalPrice).Sum();
            reader.Close();
        }

        /// <summary>
        /// Saves by passing the given arguments straight to Child_Update.
        /// </summary>
        protected void DataPortal_Update(params object[] paras)
        {
            this.Child_Update(paras);
        }
    }
}
