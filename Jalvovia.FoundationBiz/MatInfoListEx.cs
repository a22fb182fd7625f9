/*
 * Builds lists of MatInfoEx rows from Binf_MatInfo in two ways. Get fetches by catalogue with a
 * SingleCriteria on MI_MCID, and GetByFilter fetches by text matched against name, code or type.
 * Both fetches order rows by MI_Code, load each item through MatInfoEx.Load and mark it old;
 * saving goes through Child_Update.
 */
using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 一个资源目录下的资源项
    /// </summary>
    [Serializable()]
    public class MatInfoListEx : BaseInfoListBiz<MatInfoListEx, MatInfoEx>
    {
        private string _MID = "";

        /// <summary>
        /// 资源目录
        /// </summary>
        public string MID
        {
            get { return _MID; }
            // MID is a plain field with no change notification. Get reads it from its argument and
            // copies it onto the fetched list.
            set { _MID = value; }
        }

        public static MatInfoListEx Get(MatInfoListEx criteria)
        {
            // Only the MID value travels in the fetch criterion, so the list's MID is set here
            // after the fetch returns.
            MatInfoListEx list = DataPortal.Fetch<MatInfoListEx>(new SingleCriteria<MatInfoListEx, string>(criteria.MID));
            list.MID = criteria.MID;
            return list;
        }

        /// <summary>
        /// 按名称、编码、规格查找资源项
        /// </summary>
        public static MatInfoListEx GetByFilter(string filter)
        {
            return DataPortal.Fetch<MatInfoListEx>(filter);
        }

        protected void DataPortal_Fetch(string filter)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM Binf_MatInfo WHERE MI_Name LIKE @Filter OR MI_Code LIKE @Filter OR MI_Type LIKE @Filter ORDER BY MI_Code");
            // The filter is wrapped in % on both sides and sent as one parameter used for all
            // three columns. A null or empty filter yields "%%", which matches every row whose
            // name, code or type is not null. Wildcard characters typed into the filter keep their
            // LIKE meaning.
            db.AddInParameter(command, "Filter", DbType.String, "%" + filter + "%");
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    MatInfoEx item = new MatInfoEx();
                    item.Load(r);
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<MatInfoListEx, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM Binf_MatInfo WHERE MI_MCID = @MI_MCID ORDER BY MI_Code");
            db.AddInParameter(command, "MI_MCID", DbType.String, criteria.Value);
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    MatInfoEx item = new MatInfoEx();
                    item.Load(r);
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
        }

        protected override void DataPortal_Update()
        {
            Child_Update();
        }
        #endregion
    }
}
