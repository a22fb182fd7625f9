/*
 * Report query objects for the material module, each overriding DataPortal_Fetch to run one
 * command on the "Jalvovia" database and turn the result into a DataSet or a list of items. The
 * biz argument carries the criteria: period, project, filter, search text and paging values. Dates
 * always go out as yyyy-MM-dd strings. Two classes page through a view with ST_SqlPageQueryList,
 * building a WHERE fragment from the search text and reading the total row count from an output
 * parameter once the reader is closed. The last class overrides three properties of
 * InStorageMatQueryItem.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.BizInterface;


namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// Month balance detail report for rented materials; unlike the list queries below, it keeps
    /// the raw DataSet returned by the stored procedure instead of building items.
    /// </summary>
    [Serializable]
    public class RentMatMonthBalanceDetailQueryListBiz : CustomReportQueryBiz<RentMatMonthBalanceDetailQueryListBiz>
    {

        protected override void DataPortal_Fetch(RentMatMonthBalanceDetailQueryListBiz biz)
        {

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand com = db.GetStoredProcCommand("St_RentMatMonthBalanceDetail");

            // ToString("yyyy-MM-dd") drops the time part, so the procedure receives whole days as
            // text.
            db.AddInParameter(com, "BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(com, "EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(com, "PrjId", DbType.String, biz.PrjId);
            // Filter is bound to MatCode here, while MatTotalQueryByClassQueryList binds the same
            // Filter to @MatId.
            db.AddInParameter(com, "MatCode", DbType.String, biz.Filter);




            // ExecuteDataSet keeps every result set the procedure returns in MasterDataset.
            base.MasterDataset = db.ExecuteDataSet(com);
        }



    }



    /// <summary>
    /// Material totals across several projects; project ids come from PrjList, not a single PrjId,
    /// and each row becomes a MatTotalQueryByClassItem.
    /// </summary>
    [Serializable]
    public class MatTotalQueryByClassQueryList : SavableListReportQueryBiz<MatTotalQueryByClassQueryList, Item.MatTotalQueryByClassItem>
    {
        /// <summary>
        /// Read by DataPortal_Fetch with a foreach over strings, so it must not be null and each
        /// entry must be a string or null, or the loop throws.
        /// </summary>
        private System.Collections.ArrayList _prjList;
        private string _matId;

        public System.Collections.ArrayList PrjList
        {
            get { return _prjList; }
            set { _prjList = value; }
        }

        public string MatId
        {
            get { return _matId; }
            set { _matId = value; }
        }

        protected override void DataPortal_Fetch(MatTotalQueryByClassQueryList biz)
        {

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand com = db.GetStoredProcCommand("ST_MatTotalQueryByClassQueryList");

            
            // Builds a comma-separated list of single-quoted ids, doubling embedded quotes; e.g.
            // PrjList {A1, O'B} gives 'A1','O''B', and a null entry gives ''.
            string prjIds = "";
            foreach (string item in biz.PrjList)
            {
                prjIds += "'";
                prjIds += (item ?? string.Empty).Replace("'", "''");
                prjIds += "',";
            }
            // TrimEnd removes the trailing comma left after the last id.
            prjIds = prjIds.TrimEnd(',');

            // An empty PrjList yields '' so the procedure still gets one quoted value rather than
            // an empty string.
            if (prjIds == string.Empty)
                prjIds = "''";

            db.AddInParameter(com, "@PrjID", DbType.String, prjIds);
            db.AddInParameter(com, "@MatId", DbType.String, biz.Filter);
            db.AddInParameter(com, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(com, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));

            // SafeDataReader returns empty strings and zeros for null columns, so items never hold
            // null strings from the database.
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(com));

            while (reader.Read())
            {
                Item.MatTotalQueryByClassItem item = new Item.MatTotalQueryByClassItem();
                item.PrjName = reader.GetString("PrjName");
                item.MatId = reader.GetString("MatId");
                item.MatName = reader.GetString("MatName");
                item.MatCode = reader.GetString("MatCode");
                item.MatQuality = reader.GetString("MatQuality");
                item.MatType = reader.GetString("MatType");
                // Column names differ from property names here: MatUnit feeds Unit and TotalPrice
                // feeds Money.
                item.Unit = reader.GetString("MatUnit");
                item.Amount = reader.GetDecimal("Amount");
                item.Money = reader.GetDecimal("TotalPrice");
                this.ResultList.Add(item);
            }

            reader.Close();
        }



    }



    /// <summary>
    /// Purchase plan lines for one project and the departments under it in the department tree,
    /// limited to the period.
    /// </summary>
    [Serializable]
    public class MatBuyPlanQueryListBiz : SavableListReportQueryBiz<MatBuyPlanQueryListBiz, BuyPlanMatQueryItem>
    {

        protected override void DataPortal_Fetch(MatBuyPlanQueryListBiz biz)
        {

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // Joins plan headers a to lines b on a.ID=b.MID. Projects are chosen by prefix match:
            // each dept whose Dt_wbs starts with the Dt_wbs of @PrjID, flag not 2 and at most 4.
            // E.g. wbs 0102 matches 0102 and 010203 but not 0103. The header's LinkID is returned
            // as ID.
            string sql = "Select a.LinkID as ID,a.PrjID,a.PrjName,a.Code,a.DeptName,a.UnitActivity,a.BizDate,b.projectName,b.MatID,b.MatCode,b.MatName,b.MatType,b.MatUnit,b.MatQuality,b.MatAmount,b.UnitName,b.MatPrice,b.MatTotal,b.Date1,b.Memo From Mat_plan_PrjBuy a ,Mat_Plan_prjBuy_sub b Where a.ID=b.MID And a.BizDate Between @BeginDate And @EndDate And a.Prjid In     ( select dt_deptID as ID from usys_dept a ,  (select dt_wbs from usys_dept where dt_deptID=@PrjID) b    where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)) and Dt_deptFlag<>2 and Dt_deptFlag <=4 )  ";

            DbCommand com = db.GetSqlStringCommand(sql);
            db.AddInParameter(com, "@PrjID", DbType.String, biz.PrjId);
            db.AddInParameter(com, "@BeginDate", DbType.String, biz.Period.BeginDate.ToString("yyyy-MM-dd"));
            db.AddInParameter(com, "@EndDate", DbType.String, biz.Period.EndDate.ToString("yyyy-MM-dd"));

            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(com));

            while (reader.Read())
            {
                BuyPlanMatQueryItem item = new BuyPlanMatQueryItem();
                item.Id = reader.GetString("ID");
                item.PrjId = reader.GetString("PrjID");
                // PrjName comes from the line's projectName column, found by name without regard
                // to case, not from the header's PrjName.
                item.PrjName = reader.GetString("ProjectName");
                item.Code = reader.GetString("Code");
                item.DeptName = reader.GetString("DeptName");
                item.UnitActivityName = reader.GetString("UnitActivity");
                item.BizDate = reader.GetString("BizDate");
                item.MatId = reader.GetString("MatID");
                item.MatCode = reader.GetString("MatCode");
                item.MatName = reader.GetString("MatName");
              
                item.MatPrice = reader.GetDecimal("MatPrice");
                item.MatQuality = reader.GetString("MatQuality");
                item.MatTotal = reader.GetDecimal("MatTotal");
                item.MatType = reader.GetString("MatType");
                item.MatUnits = reader.GetString("MatUnit");
                item.MatAmount = reader.GetDecimal("MatAmount");
                item.Memo = reader.GetString("Memo");

                // If Date1 cannot be read as a string, the item gets a null Date1 instead of
                // failing the whole query.
                try
                {
                    item.Date1 = reader.GetString("Date1");
                }
                catch
                {
                    item.Date1 = (DateTime?)null;

                }
              

                this.ResultList.Add(item);
            }

            reader.Close();
        }



    }


    /// <summary>
    /// Paged list of purchase plans from view V_MatPlanNoTask, newest BizDate first.
    /// </summary>
    [Serializable]
    public class AllMatBuyPlanQueryListBiz : BaseSqlPageReportQueryList<AllMatBuyPlanQueryListBiz, BuyPlanMatInfoItem>
    {


        /// <summary>
        /// Supplies the text pieces ST_SqlPageQueryList is given: view name, field list, ORDER
        /// clause and a WHERE stub. WhereStr starts as " and  1=1 " so each appended fragment can
        /// begin with "and".
        /// </summary>
        public AllMatBuyPlanQueryListBiz()
        {
            TableName = " V_MatPlanNoTask ";
            OrderStr = " Order by BizDate desc ";
            TabFiles = " Id,PrjName,Code,BizDate,Person ";
            WhereStr = " and  1=1 ";
        }

        #region 重写数据层

        protected override void DataPortal_Fetch(AllMatBuyPlanQueryListBiz biz)
        {
            // Search text is matched against Code or PrjName with LIKE. Quotes are doubled because
            // the text is concatenated into SQL; e.g. O'K adds and (Code like '%O''K%' or PrjName
            // like '%O''K%'). The fragment is appended to the criteria object's own WhereStr.
            if (!string.IsNullOrEmpty(biz.QueryStr))
            {
                string queryStr = biz.QueryStr.Replace("'", "''");
                biz.WhereStr += "  and (Code like '%" + queryStr + "%' or PrjName like  '%" + queryStr + "%')  ";

            }

            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand com = db.GetStoredProcCommand("ST_SqlPageQueryList");



            // PageIndex and PageSize go straight to the procedure together with the table, field,
            // WHERE and ORDER text; @Total comes back as an output.
            db.AddInParameter(com, "@PageIndex", DbType.Int32, biz.PageIndex);
            db.AddInParameter(com, "@PageSize", DbType.Int32, biz.PageSize);
            db.AddInParameter(com, "@tbName", DbType.String, biz.TableName);
            db.AddInParameter(com, "@tbFields", DbType.String, biz.TabFiles);
            db.AddInParameter(com, "@strWhere", DbType.String, biz.WhereStr);
            db.AddInParameter(com, "@StrOrder", DbType.String, biz.OrderStr);


            db.AddOutParameter(com, "@Total", DbType.Int32, 32);

            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(com));

            while (reader.Read())
            {
                BuyPlanMatInfoItem item = new BuyPlanMatInfoItem();

                item.Id = reader.GetString("Id");
                item.Code = reader.GetString("Code");
                item.PrjName = reader.GetString("PrjName");
                item.BizDate = reader.GetString("BizDate");
                item.Person = reader.GetString("Person");


                this.ResultList.Add(item);
            }

            reader.Close();

            // Output parameter values are only filled once the reader is closed, so this read must
            // stay after Close; a DBNull in @Total would make the int cast throw.
            this.TotalCount = (int)db.GetParameterValue(com, "@Total");


        }
        #endregion
    }

    /// <summary>
    /// Paged list of purchase tasks from view V_MatBuyTaskQueryList, all columns, newest ReportDate
    /// first.
    /// </summary>
    [Serializable]
    public class MatBuyTaskQueryListBiz : BaseSqlPageReportQueryList<MatBuyTaskQueryListBiz, MatBuyTaskQueryItem>
    {

        public MatBuyTaskQueryListBiz()
        {
            TableName = " V_MatBuyTaskQueryList ";
            OrderStr = " Order by ReportDate desc ";
            TabFiles = " * ";
            WhereStr = " and 1=1 ";
        }


        #region 重写数据层

        protected override void DataPortal_Fetch(MatBuyTaskQueryListBiz biz)
        {

            // Same quoting rule as the plan list, with the search text matched against Name, Code
            // or BuyType.
            if (!string.IsNullOrEmpty(biz.QueryStr))
            {
                string queryStr = biz.QueryStr.Replace("'", "''");
                biz.WhereStr += "  and (Name like '%" + queryStr + "%' or Code like '%" + queryStr + "%' or BuyType like '%" + queryStr + "%' ) ";

            }
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand com = db.GetStoredProcCommand("ST_SqlPageQueryList");



            db.AddInParameter(com, "@PageIndex", DbType.Int32, biz.PageIndex);
            db.AddInParameter(com, "@PageSize", DbType.Int32, biz.PageSize);
            db.AddInParameter(com, "@tbName", DbType.String, biz.TableName);
            db.AddInParameter(com, "@tbFields", DbType.String, biz.TabFiles);
            db.AddInParameter(com, "@strWhere", DbType.String, biz.WhereStr);
            db.AddInParameter(com, "@StrOrder", DbType.String, biz.OrderStr);


            db.AddOutParameter(com, "@Total", DbType.Int32, 32);

            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(com));

            while (reader.Read())
            {
                MatBuyTaskQueryItem item = new MatBuyTaskQueryItem();

                // Column names map to other property names: Name to TaskName, Code to TaskCode,
                // ReportDate to TaskDate, ReportPerson to Person and PlanBizDate to InDate.
                item.Id = reader.GetString("Id");
                item.TaskName = reader.GetString("Name");
                item.TaskCode = reader.GetString("Code");
                // GetInt32 needs TaskState to be an integer column; another type makes the read
                // throw.
                item.TaskState = reader.GetInt32("TaskState");
                item.BuyType = reader.GetString("BuyType");

                item.TaskDate = reader.GetString("ReportDate");
                item.Person = reader.GetString("ReportPerson");

                item.MatId = reader.GetString("MatId");
                item.MatName = reader.GetString("MatName");
                item.MatCode = reader.GetString("MatCode");
                item.MatType = reader.GetString("MatType");
                item.MatUnit = reader.GetString("MatUnit");
                item.MatQuality = reader.GetString("MatQuality");
          
                item.MatAmount = reader.GetDecimal("MatAmount");
                item.InDate = reader.GetString("PlanBizDate");

                item.PrjName = reader.GetString("PrjName");

                this.ResultList.Add(item);
            }

            reader.Close();

            // Read after Close for the same reason as in AllMatBuyPlanQueryListBiz.
            this.TotalCount = (int)db.GetParameterValue(com, "@Total");


        }
        #endregion
    }

    /// <summary>
    /// Reuses the in-storage item but overrides Code and StorageName as plain get/set, and UnitName
    /// with its own attributes and change notification.
    /// </summary>
    [Serializable]
    public class MatPrjBuyPriceQueryItem : InStorageMatQueryItem
    {
        public override string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public override string StorageName
        {
            get { return _StorageName; }
            set { _StorageName = value; }
        }

        /// <summary>
        /// UnitName carries the count summary and a PropertyBind with the flag set to false.
        /// </summary>
        [SummaryAttribute(SummaryType.Count, "{0:g}条")]
        [PropertyBind("供货单位", 150, false, 3)]
        public override string UnitName
        {
            get
            {
                return _UnitName;
            }
            set
            {
                // PropertyHasChanged runs only when the value differs, so assigning the same
                // supplier name leaves the object unchanged.
                if (_UnitName != value)
                {
                    _UnitName = value;
                    base.PropertyHasChanged("UnitName");
                }
            }
        }
    }
}
