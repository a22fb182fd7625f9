// TechPersonModifyListBiz, which TechPersonModifyListForm edits (GetByPrjId, Add, Save); its rows are saved through
// TechPersonItem's Child_Insert/Child_Update/Child_DeleteSelf.
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 科技人员维护
    /// </summary>
    [Serializable]
    public class TechPersonModifyListBiz : BaseInfoListBiz<TechPersonModifyListBiz, TechPersonItem>
    {
        /// <summary>
        /// 取项目下的科技人员
        /// </summary>
        public static TechPersonModifyListBiz GetByPrjId(string prjId)
        {
            // Runs DataPortal_Fetch below with the project id wrapped in a SingleCriteria, so the
            // list holds only that project's rows, ordered by Code.
            return DataPortal.Fetch<TechPersonModifyListBiz>(new SingleCriteria<TechPersonModifyListBiz, string>(prjId));
        }

        /// <summary>
        /// TransactionScope wraps the whole child save, so if one row's insert, update or delete
        /// throws, the writes of the other rows roll back with it.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // CSLA's Child_Update saves the removed rows and then the changed rows, passing the
            // list itself on as the parameter to each child's save method.
            this.Child_Update(this);
        }

        protected virtual void DataPortal_Fetch(SingleCriteria<TechPersonModifyListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("SELECT * FROM KJ_TechPersonList WHERE PRJID=@PrjId ORDER BY Code");
            db.AddInParameter(cmd, "@PrjId", DbType.String, criteria.Value);
            // PrjId is taken from the criteria rather than from a row, so it is set even when the
            // project has no technical staff yet.
            this.PrjId = criteria.Value;
            // List-changed events stay off while rows are added, so bound views are not refreshed
            // once per row; they are turned back on after the reader closes.
            this.RaiseListChangedEvents = false;
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (dr.Read())
                {
                    TechPersonItem item = new TechPersonItem();
                    item.Id = dr.GetString("ID");
                    item.PrjId = dr.GetString("PRJID");
                    item.PrjName = dr.GetString("PRJName");
                    item.Name = dr.GetString("Name");
                    item.Code = dr.GetString("Code");
                    item.Sex = dr.GetString("Sex");
                    item.BeginWorkTime = dr.GetString("BeginWorkTime");
                    item.Post = dr.GetString("Post");
                    item.TechTitle = dr.GetString("TechTitle");
                    item.Academic = dr.GetString("Academic");
                    item.School = dr.GetString("School");
                    item.TechLevel = dr.GetString("TechLevel");
                    // SafeDataReader turns a NULL column into an empty value: a NULL PrjArea reads
                    // as 0, a NULL Name as "", and a NULL CommitDate as an empty SmartDate.
                    item.PrjArea = dr.GetDecimal("PrjArea");
                    item.PrjValue = dr.GetDecimal("PrjValue");
                    item.CommitDate = dr.GetSmartDate("CommitDate");
                    // The row is marked as child and old only after every setter has run, so the
                    // list's save path sees it as an existing row and not as one to insert.
                    item.DoMarkAsChild();
                    item.DoMarkAsOld();
                    this.Add(item);
                }
            }
            this.RaiseListChangedEvents = true;
        }
    }
}
