/*
 * Loads the editable work item list of a contract, including items of contracts linked to it
 * through FA_MPactID, and saves the list back through its children. Each item also receives the
 * latest drawing revision for its paper code. The fetch marks each loaded item as a clean, stored
 * child, so only later edits are written. The TotalPrice sum is kept current on each list or child
 * change, and GetByContractId records the contract id on the list after fetching.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Csla;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;

using Jalvovia.Core;
using Csla.Data;
using Jalvovia.Core.Interface;
using Jalvovia.Core.Criteria;
namespace Jalvovia.CostAndPreBalanceBiz
{
    #region FenbaoItemList
    [Serializable]
    public class FenbaoItemListEx : BaseCostListBiz<FenbaoItemListEx, FenbaoItemInfoEx>, IContract
    {
        protected void DataPortal_Fetch(CriteriaContractId criteria)
        {
            // b gives, per project and drawing code, the latest LastModifyDate as style 120 text
            // (yyyy-mm-dd hh:mi:ss), returned as MaxVersion. Items match on both paper code and
            // project; with no matching drawing, MaxVersion is null and reads as an empty string.
            string Str = @"Select a.* ,b.MaxVersion from  CB_FenbaoItemList a  
                                        left join
                                       (
	                                        select  distinct prjId,  Code,convert(varchar(30),Max(LastModifyDate),120) as MaxVersion   
	                                        from CB_Drawing         
	                                        group by prjId,  Code 
                                       ) b
                                     on a.papercode=b.Code and b.PrjId =a.Prjid
                                     where  a.ContractId=@ContractId  or a.ContractId in (select FA_Id from YWHT_FBPact where FA_MPactID = @ContractId) order by TimeDate asc ";
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandText = Str;
            cmd.Parameters.Add("@ContractId", SqlDbType.VarChar).Value =criteria.Id ;
            SafeDataReader dataReader = new SafeDataReader(database.ExecuteReader(cmd));
            // Suppressed while loading so the sum is not recomputed for each added item.
            this.RaiseListChangedEvents = false;
            while (dataReader.Read())
            {
                FenbaoItemInfoEx Info = new FenbaoItemInfoEx();
                Info.Id= dataReader.GetString("Id");
                Info.ResId = dataReader.GetString("ResId");
                Info.ResType = dataReader.GetString("ResType");
                Info.Name = dataReader.GetString("Name");
                Info.Code = dataReader.GetString("Code");
                Info.PaperClass = dataReader.GetString("PaperClass");
                Info.PaperId = dataReader.GetString("PaperId");
                Info.PaperCode = dataReader.GetString("PaperCode");
                Info.PaperName = dataReader.GetString("PaperName");
                Info.PaperChangeNo = dataReader.GetString("PaperChangeNo");
                Info.PaperVersion = dataReader.GetString("PaperVersion");
                Info.PaperSection = dataReader.GetString("PaperSection");
                Info.MaxVersion = dataReader.GetString("MaxVersion");
                Info.Amount = (double)dataReader.GetDecimal("Amount");
                Info.Price = (double)dataReader.GetDecimal("Price");
                Info.TotalPrice = (double)dataReader.GetDecimal("TotalPrice");
                Info.Units = dataReader.GetString("Units");
                Info.WorkContent = dataReader.GetString("WorkContent");
                Info.Memo = dataReader.GetString("Memo");
                Info.DataFrom = dataReader.GetString("DataFrom");
                // The clean and old flags make a later save update or skip these items rather than
                // insert them.
                Info.DoMarkAsChild();
                Info.DoMarkClean();
                Info.DoMarkAsOld();
                this.Add(Info);
            }
            this.RaiseListChangedEvents  = true;
            _Sum = this.Sum(p => p.TotalPrice);
            dataReader.Close();
        }
        /// <summary>
        /// Passes the list itself as the save parameter, which each child receives as
        /// parameters[0].
        /// </summary>
        protected override void DataPortal_Update()
        {
            Child_Update(this);
        }

        #region SummaryListBase实现
        /// <summary>
        /// Keeps _Sum equal to the total of TotalPrice after any child edit.
        /// </summary>
        protected override void OnChildChanged(object sender, Csla.Core.ChildChangedEventArgs e)
        {
            _Sum =this.Sum(p => p.TotalPrice);
            base.OnChildChanged(sender, e);

        }
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            _Sum = this.Sum(p => p.TotalPrice);
            base.OnListChanged(e);

        }
        #endregion

        #region Application事务处理
        /// <summary>
        /// The fetch does not set ContractId, so it is assigned here from the same id.
        /// </summary>
        public static FenbaoItemListEx GetByContractId(string id)
        {
           FenbaoItemListEx list= DataPortal.Fetch<FenbaoItemListEx>(new CriteriaContractId(id));
           list.ContractId=id;
           return list;
        }
        #endregion
        #region 实现IContract接口
        /// <summary>
        /// ContractCode and ContractName are only set by callers; nothing in this class fills them.
        /// </summary>
        private string _ContractCode;
        private string _ContractId;
        private string _ContractName;
        public string ContractCode
        {

            get { return _ContractCode; }

            set { _ContractCode = value; }

        }
        public string ContractId
        {

            get { return _ContractId; }

            set { _ContractId = value; }

        }
        public string ContractName
        {

            get { return _ContractName; }

            set { _ContractName = value; }

        }
        #endregion
    }
    #endregion
}
