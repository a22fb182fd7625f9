/*
 * Subcontractor record bound to a project. It points the shared subcontractor logic at table
 * BINF_Prj_FenBao with FB_PrjID as the owner column. It adds one extra column, FB_MID, in three
 * places: appended to the base column list, read back in LoadExtra, and bound as a parameter in
 * AddExtraParameters. These three must be changed together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Csla.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 工程的分包商
    /// </summary>
    [Serializable()]
    public class PrjSubContractorBiz : BaseSubContractorBiz<PrjSubContractorBiz>
    {
        private string _MId = "";

        public string MId
        {
            get { return _MId; }
            set
            {
                // Assigns and notifies only on a real change, so setting the same value does not
                // mark the object dirty.
                if (_MId != value)
                {
                    _MId = value;
                    PropertyHasChanged("MId");
                }
            }
        }

        protected override string TableName
        {
            get { return "BINF_Prj_FenBao"; }
        }

        protected override string OrgColumn
        {
            get { return "FB_PrjID"; }
        }

        protected override string[] Columns
        {
            // Builds a new array on each call from the base list plus FB_MID. The base array is
            // left unchanged.
            get { return new List<string>(base.Columns) { "FB_MID" }.ToArray(); }
        }

        protected override void LoadExtra(SafeDataReader r)
        {
            // Called with a reader positioned on a row that contains FB_MID.
            this.MId = r.GetString("FB_MID");
        }

        protected override void AddExtraParameters(Database db, DbCommand command)
        {
            db.AddInParameter(command, "FB_MID", DbType.String, MId);
        }
    }
}
