/*
 * Builds the supplier list by running one query over two tables, the company supplier table and
 * the per-project supplier table, joined with UNION ALL. A list created by NewbyPrjId serves as
 * the criteria, and DataPortal_Fetch copies its PrjId, DeptId and Flag onto the list being filled.
 * The list is read-only once loading ends.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    /// 可选的供货商：公司供货商库和本工程登记的供货商；Flag 大于 0 时只取该类型(SI_Type)的供货商
    /// </summary>
    [Serializable]
    public class SupplierInfos : CustomCodeList<SupplierInfos, SupplierInfo>
    {
        /// <summary>
        /// Defaults of "" and 0 mean a fresh criteria object has no project and no type filter.
        /// </summary>
        private string _PrjId = "";
        private string _DeptId = "";
        private int _Flag = 0;

        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        public string DeptId
        {
            get { return _DeptId; }
            set { _DeptId = value; }
        }

        public int Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

        /// <summary>
        /// 工程的供货商查询条件
        /// </summary>
        public static SupplierInfos NewbyPrjId(string prjId)
        {
            // Only builds an unfetched criteria list; no query runs here.
            SupplierInfos list = new SupplierInfos();
            list.PrjId = prjId;
            return list;
        }

        protected void DataPortal_Fetch(SupplierInfos criteria)
        {
            PrjId = criteria.PrjId;
            DeptId = criteria.DeptId;
            Flag = criteria.Flag;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            string columns = "SI_ID, SI_Code, SI_Name, SI_LinkMan, SI_Tel, SI_Service, SI_BssID, SI_Represent, SI_Bank, SI_Account, SI_Addr";
            // The same type clause is added to both halves of the union, so both tables are
            // filtered alike. "WHERE 1 = 1" lets it be added with a leading AND in every case.
            string typeFilter = criteria.Flag > 0 ? " AND SI_Type = @Flag" : "";
            // The trailing ORDER BY sorts the combined result. Because UNION ALL keeps duplicates,
            // a supplier present in both tables appears twice. Example: Flag = 2 adds "AND SI_Type
            // = @Flag" to each SELECT.
            DbCommand command = db.GetSqlStringCommand("SELECT " + columns + " FROM BINF_Supplier WHERE 1 = 1" + typeFilter
                + " UNION ALL SELECT " + columns + " FROM BINF_Prj_Supplier WHERE SI_PrjID = @PrjId" + typeFilter + " ORDER BY SI_Code");
            // A null PrjId is sent as "", so the project half then returns only rows whose
            // SI_PrjID is empty.
            db.AddInParameter(command, "PrjId", DbType.String, criteria.PrjId ?? "");
            // @Flag is added only when the clause that uses it is in the SQL.
            if (criteria.Flag > 0)
                db.AddInParameter(command, "Flag", DbType.Int32, criteria.Flag);
            IsReadOnly = false;
            RaiseListChangedEvents = false;
            // The using block closes the reader even if building a SupplierInfo throws.
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    Add(new SupplierInfo(r.GetString("SI_ID"), r.GetString("SI_Code"), r.GetString("SI_Name"), r.GetString("SI_LinkMan"),
                        r.GetString("SI_Tel"), r.GetString("SI_Service"), r.GetString("SI_BssID"), r.GetString("SI_Represent"),
                        r.GetString("SI_Bank"), r.GetString("SI_Account"), r.GetString("SI_Addr")));
                }
            }
            RaiseListChangedEvents = true;
            IsReadOnly = true;
        }
    }
}
