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
    /// 合格供货商分页查询
    /// </summary>
    [Serializable()]
    public class SupplierHeGePageQueryList : BaseSqlPageQueryList<SupplierHeGePageQueryList, SupplierAllInfoBiz>
    {
        public SupplierHeGePageQueryList()
        {
            TableName = " BINF_Supplier ";
            TabFiles = " * ";
            OrderStr = " ORDER BY SI_Code ";
        }

        protected void DataPortal_Fetch(SupplierHeGePageQueryList biz)
        {
            string whereStr = " and SI_HeGe = 1";
            if (!String.IsNullOrEmpty(biz.QueryStr))
            {
                string value = biz.QueryStr.Replace("'", "''");
                whereStr += " and (SI_Name like '%{0}%' or SI_Code like '%{0}%' or SI_JM like '%{0}%')".Replace("{0}", value);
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
                    SupplierAllInfoBiz item = new SupplierAllInfoBiz();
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
