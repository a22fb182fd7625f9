using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.FoundationBiz.Dictionary
{
    /// <summary>
    /// 一个字典目录下的字典项
    /// </summary>
    [Serializable()]
    public class FoundationDicListBiz : BaseInfoListBiz<FoundationDicListBiz, FoundationDicBiz>
    {
        private string _MID = "";

        /// <summary>
        /// 字典目录
        /// </summary>
        public string MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        public static FoundationDicListBiz Get(FoundationDicListBiz criteria)
        {
            FoundationDicListBiz list = DataPortal.Fetch<FoundationDicListBiz>(new SingleCriteria<FoundationDicListBiz, string>(criteria.MID));
            list.MID = criteria.MID;
            return list;
        }

        #region 数据访问
        protected void DataPortal_Fetch(SingleCriteria<FoundationDicListBiz, string> criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand command = db.GetSqlStringCommand("SELECT * FROM DSYS_Data_DictInfo WHERE DI_DCID = @DI_DCID ORDER BY DI_WBS");
            db.AddInParameter(command, "DI_DCID", DbType.String, criteria.Value);
            RaiseListChangedEvents = false;
            using (SafeDataReader r = new SafeDataReader(db.ExecuteReader(command)))
            {
                while (r.Read())
                {
                    FoundationDicBiz item = new FoundationDicBiz();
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
