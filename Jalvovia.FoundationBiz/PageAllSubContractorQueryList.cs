using System;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 合格分包商分页查询(分页报表控件用：Execute 按 PageIndex、PageSize、QueryStr 取一页)
    /// </summary>
    [Serializable()]
    public class PageAllSubContractorQueryList : BaseSqlPageQueryList<PageAllSubContractorQueryList, AllSubContractorBiz>, Jalvovia.Core.Interface.IExecute
    {
        public PageAllSubContractorQueryList()
        {
            TableName = " BINF_FenBao ";
            TabFiles = " * ";
            OrderStr = " ORDER BY FB_Code ";
        }

        private int _FenBaoType = 0;

        /// <summary>
        /// 分包类别：1 专业(主营)分包(FB_Type 0)，2 劳务分包(FB_Type 1)，0 全部
        /// </summary>
        public int FenBaoType
        {
            get { return _FenBaoType; }
            set { _FenBaoType = value; }
        }

        /// <summary>
        /// 按当前的页码、页大小和查询条件重新取数
        /// </summary>
        public bool Execute()
        {
            PageAllSubContractorQueryList result = Get(this);
            RaiseListChangedEvents = false;
            Items.Clear();
            foreach (AllSubContractorBiz item in result)
                Add(item);
            RaiseListChangedEvents = true;
            TotalCount = result.TotalCount;
            ResetBindings();
            return true;
        }

        protected void DataPortal_Fetch(PageAllSubContractorQueryList biz)
        {
            string whereStr = " and FB_HeGe = 1";
            if (biz.FenBaoType > 0)
                whereStr += " and FB_Type = " + (biz.FenBaoType - 1);
            FenBaoType = biz.FenBaoType;
            if (!String.IsNullOrEmpty(biz.QueryStr))
            {
                string value = biz.QueryStr.Replace("'", "''");
                whereStr += " and (FB_Name like '%{0}%' or FB_Code like '%{0}%' or FB_JM like '%{0}%')".Replace("{0}", value);
            }
            WhereStr = whereStr;
            PageIndex = biz.PageIndex;
            PageSize = biz.PageSize;
            QueryStr = biz.QueryStr;

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetStoredProcCommand("ST_SqlPageQueryList");
            db.AddInParameter(cmd, "@PageIndex", DbType.Int32, biz.PageIndex);
            db.AddInParameter(cmd, "@PageSize", DbType.Int32, biz.PageSize);
            db.AddInParameter(cmd, "@tbName", DbType.String, TableName);
            db.AddInParameter(cmd, "@tbFields", DbType.String, TabFiles);
            db.AddInParameter(cmd, "@strWhere", DbType.String, whereStr);
            db.AddInParameter(cmd, "@StrOrder", DbType.String, OrderStr);
            db.AddOutParameter(cmd, "@Total", DbType.Int32, 32);
            RaiseListChangedEvents = false;
            using (SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd)))
            {
                while (reader.Read())
                {
                    AllSubContractorBiz item = new AllSubContractorBiz();
                    item.Load(reader);
                    item.DoMarkAsOld();
                    Add(item);
                }
            }
            RaiseListChangedEvents = true;
            TotalCount = Convert.ToInt32(db.GetParameterValue(cmd, "@Total"));
        }
    }
}
