/*
 * Read-only list of the subcontractors registered for one project in BINF_Prj_FenBao, ordered by
 * code. NewbyPrjId passes the project Id as CSLA single-value criteria. DataPortal_Fetch records
 * that Id in PrjId and builds one FenBaoInfo per row with the eleven-value constructor, so
 * FenBaoType stays null.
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
    /// 本工程登记的分包商(BINF_Prj_FenBao)
    /// </summary>
    [Serializable]
    public class FenBaoListEx : CustomCodeList<FenBaoListEx, FenBaoInfo>
    {
        private string _PrjId = "";

        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        /// <summary>
        /// 取工程的分包商
        /// </summary>
        public static FenBaoListEx NewbyPrjId(string prjId)
        {
            return DataPortal.Fetch<FenBaoListEx>(new SingleCriteria<FenBaoListEx, string>(prjId));
        }

        protected void DataPortal_Fetch(SingleCriteria<FenBaoListEx, string> criteria)
        {
            // Recorded so the loaded list remembers which project it belongs to.
            PrjId = criteria.Value;
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT FB_ID, FB_Code, FB_Name, FB_LinkMan, FB_Tel, FB_BuildArea, FB_PatentNo, FB_Represent, FB_Bank, FB_Account, FB_Addr FROM BINF_Prj_FenBao WHERE FB_PrjID = @PrjId ORDER BY FB_Code");
            // A null project Id is sent as an empty string.
            db.AddInParameter(command, "PrjId", DbType.String, criteria.Value ?? "");
            // Opened for the fill, with change notifications off, then closed again after the
            // loop.
            IsReadOnly = false;
            RaiseListChangedEvents = false;
            // SafeDataReader turns null string columns into empty strings, so FenBaoInfo fields
            // are never null here.
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    Add(new FenBaoInfo(r.GetString("FB_ID"), r.GetString("FB_Code"), r.GetString("FB_Name"), r.GetString("FB_LinkMan"),
                        r.GetString("FB_Tel"), r.GetString("FB_BuildArea"), r.GetString("FB_PatentNo"), r.GetString("FB_Represent"),
                        r.GetString("FB_Bank"), r.GetString("FB_Account"), r.GetString("FB_Addr")));
                }
            }
            RaiseListChangedEvents = true;
            IsReadOnly = true;
        }
    }
}
