/*
 * Lists a project's lease contracts from YWHT_ZLPACT for selection, ordered by contract number.
 * The condition object is an instance of this class: its PrjId picks the project, and a ZLType
 * other than -1 narrows the list to one lease category. No state filter is applied, so contracts
 * of every FA_PactState are returned, with the state put into ContractState.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.BizSelect.Contract;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz
{
    /// <summary>
    /// 项目的全部租赁合同(不论状态，含补充协议)，ZLType 不为 -1 时只取该租赁类别
    /// </summary>
    [Serializable]
    public class ZlContractInfosEx : ContractInfos<ZlContractInfosEx, ContractInfo>
    {
        /// <summary>
        /// -1 means no category filter; any other value is compared with FA_ZLType, e.g. 2 adds
        /// FA_ZLType=2.
        /// </summary>
        private int _ZLType = -1;
        public int ZLType
        {
            set { _ZLType = value; }
            get { return _ZLType; }
        }

        protected void DataPortal_Fetch(ZlContractInfosEx condition)
        {
            this.RaiseListChangedEvents = false;
            this.IsReadOnly = false;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Every column is selected, but only the columns mapped below are used.
            string sql = "SELECT * FROM YWHT_ZLPACT WHERE FA_PrjID=@PrjId";
            // The same test guards the clause and its parameter, so the parameter exists exactly
            // when the clause uses it.
            if (condition.ZLType != -1)
                sql += " AND FA_ZLType=@ZLType";
            DbCommand cmd = db.GetSqlStringCommand(sql + " ORDER BY FA_PactNo");
            db.AddInParameter(cmd, "@PrjId", DbType.String, condition.PrjId);
            if (condition.ZLType != -1)
                db.AddInParameter(cmd, "@ZLType", DbType.Int32, condition.ZLType);
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    ContractInfo item = new ContractInfo();
                    item.Id = dr.GetString("FA_ID");
                    item.Code = dr.GetString("FA_PactNo");
                    item.Name = dr.GetString("FA_PactName");
                    // The signing date is read as a DateTime and cast to SmartDate.
                    item.BizDate = (SmartDate)dr.GetDateTime("FA_EndorseDate");
                    item.JiaFangName = dr.GetString("FA_JiaFangName");
                    item.YiFangId = dr.GetString("FA_SupplyUnitId");
                    item.YiFangName = dr.GetString("FA_SupplyUnit");
                    item.Memo = dr.GetString("FA_Remark");
                    item.ContractState = dr.GetInt32("FA_PactState");
                    this.Add(item);
                }
            }
            this.IsReadOnly = true;
            this.RaiseListChangedEvents = true;
        }
    }
}
