// Used by SelectPaperDlg: the drawings (CB_Drawing) of one project.
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    [Serializable]
    public class ProjectPaperQueryListBiz : ReadOnlyListBase<ProjectPaperQueryListBiz, ProjectPaperQueryItemInfo>
    {
        /// <summary>
        /// Goes through the CSLA data portal with the project id as the criteria value, which runs
        /// DataPortal_Fetch below.
        /// </summary>
        public static ProjectPaperQueryListBiz GetByPrjId(string prjId)
        {
            return DataPortal.Fetch<ProjectPaperQueryListBiz>(new SingleCriteria<ProjectPaperQueryListBiz, string>(prjId));
        }

        protected ProjectPaperQueryListBiz()
        {
        }

        /// <summary>
        /// Reads only the drawing ids of the project, in Code order, then fetches each drawing as
        /// its own ProjectPaperQueryItemInfo. A project with n drawings therefore costs one id
        /// query plus n item fetches, and an unknown project id gives an empty list.
        /// </summary>
        protected void DataPortal_Fetch(SingleCriteria<ProjectPaperQueryListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            SqlCommand command = new SqlCommand("SELECT Id FROM CB_Drawing WHERE PrjId=@PrjId ORDER BY Code");
            command.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = criteria.Value;
            // The read-only list has to be unlocked for Add and locked again afterwards, so
            // callers receive a list they cannot change.
            IsReadOnly = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (dr.Read())
                    Add(DataPortal.Fetch<ProjectPaperQueryItemInfo>(new SingleCriteria<ProjectPaperQueryItemInfo, string>(dr.GetString("Id"))));
            }
            IsReadOnly = true;
        }
    }
}
