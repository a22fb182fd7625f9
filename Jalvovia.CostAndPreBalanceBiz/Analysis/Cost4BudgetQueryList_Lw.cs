/*
 * Loads project-level, or per-contract, totals of contract value, cost, drawing budget and
 * reported and approved output from the "Jalvovia" database into read-only row objects whose rate
 * properties turn those sums into percentages. Each list class has the same call path. A static
 * GetByPrjId wraps the project id in a SingleCriteria and hands it to CSLA's DataPortal, which
 * runs the matching DataPortal_Fetch. That method runs a SQL query or stored procedure and copies
 * each non-NULL decimal column into a double property of a new item. No rate is stored: every rate
 * is recomputed from the current sums on each read.
 */
using System;
using System.Linq;
using System.Text;
using Jalvovia.Core.Criteria;
using Jalvovia.Core;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.Common;
using Csla.Data;
using Csla;
using Jalvovia.Core.Interface;
namespace Jalvovia.CostAndPreBalanceBiz.Analysis
{
    /// <summary>
    /// One row of summed money for a project. Setters only assign, with no checks or change
    /// tracking, so the fetch methods can fill the fields freely.
    /// </summary>
    [Serializable]
    public class Cost4BudgetQueryItem : ReadOnlyBase<Cost4BudgetQueryItem>,IPrj
    {
        #region Fields
        protected string prjCode;
        protected string prjId;
        protected string prjName;
        /// <summary>
        /// Every money field starts at 0 and stays there when the matching SQL sum is NULL, so 0
        /// means either "nothing recorded" or a real zero total.
        /// </summary>
        protected double _ContractMoney;
        protected double _SubjectMoney;
        /// <summary>
        /// Unlike its neighbours this field is private, so subclasses reach it only through
        /// PaperMoney.
        /// </summary>
        private double _PaperMoney;
        protected double _PaperSubjectMoney;
        protected double _BuildMoney;
        protected double _FenbaoBudgetMoney;
        protected double _FactMoney;
        protected double _ReportSumTotalPrice;
        protected double _ConfirmSumTotalPrice;
        #endregion
        #region Properties
        public virtual string PrjCode
        {
            get
            {
                // Only this getter checks read permission; with the second argument true, CSLA
                // throws instead of returning false when the current user may not read PrjCode.
                this.CanReadProperty("PrjCode", true);
                return prjCode;
            }
            set
            {
                prjCode = value;

            }
        }

        public virtual string PrjId
        {
            get
            {
                return prjId;
            }
            set
            {
                prjId = value;
            }
        }
        [Jalvovia.Core.PropertyBind("项目名称", 140, true, 0)]
        public virtual string PrjName
        {
            get
            {
                return prjName;
            }
            set
            {
                prjName = value;
            }
        }
        [Jalvovia.Core.PropertyBind("合同造价", 110, true, 2)]
        [Jalvovia.Core.SummaryAttribute(Jalvovia.Core.SummaryType.Sum, "")]
        public virtual double ContractMoney
        {
            get
            {
                return _ContractMoney;
            }
            set
            {
                _ContractMoney = value;
            }
        }
        [Jalvovia.Core.SummaryAttribute(Jalvovia.Core.SummaryType.Sum, "")]
        [Jalvovia.Core.PropertyBind("责任成本", 110, true, 3)]
        public virtual double SubjectMoney
        {
            get
            {
                return _SubjectMoney;
            }
            set
            {
                _SubjectMoney = value;
            }
        }
        [Jalvovia.Core.PropertyBind("施工图预算", 110, true, 3)]
        [Jalvovia.Core.SummaryAttribute(Jalvovia.Core.SummaryType.Sum, "")]
        public virtual double PaperMoney
        {
            get
            {
                return _PaperMoney;
            }
            set
            {
                _PaperMoney = value;
            }
        }

        [Jalvovia.Core.SummaryAttribute(Jalvovia.Core.SummaryType.Sum, "")]
        [Jalvovia.Core.PropertyBind("施工图责任成本", 130, true, 3)]
        public virtual double PaperSubjectMoney
        {
            get
            {
                return _PaperSubjectMoney;
            }
            set
            {
                _PaperSubjectMoney = value;
            }
        }

        /// <summary>
        /// Margin of the contract value over the responsibility cost, as a percentage to 2
        /// decimals. Example: contract 1000 and cost 850 give 15.00. It is null when ContractMoney
        /// is zero or negative, to avoid dividing by zero.
        /// </summary>
        public virtual double? SubjectProfitRate
        {
            get
            {
                if (ContractMoney > 0)
                    return Math.Round((ContractMoney - SubjectMoney) / ContractMoney * 100,2);
                return null;
            }
        }

        /// <summary>
        /// Same margin worked out on the construction-drawing budget. It is null when PaperMoney is
        /// not positive.
        /// </summary>
        public virtual double? PaperProfitRate
        {
            get
            {
                // Example: PaperMoney 2000 and PaperSubjectMoney 1700 give (2000 - 1700) / 2000 *
                // 100 = 15.00.
                if (PaperMoney > 0)
                    return Math.Round((PaperMoney - PaperSubjectMoney) / PaperMoney * 100,2);
                return null;
            }
        }

        /// <summary>
        /// This base declaration carries no display or summary attributes;
        /// Cost4BudgetQueryItem_BaoYie redeclares it.
        /// </summary>
        public virtual double BuildMoney
        {
            get
            {
                return _BuildMoney;
            }
            set
            {
                _BuildMoney = value;
            }
        }
        /// <summary>
        /// Set only by PrjCost4BudgetQueryListBizEx, from the sum of CB_FenbaoItemList.TotalPrice;
        /// the other lists leave it at 0.
        /// </summary>
        public virtual double FenbaoBudgetMoney
        {
            get
            {
                return _FenbaoBudgetMoney;
            }
            set
            {
                _FenbaoBudgetMoney = value;
            }
        }
        /// <summary>
        /// Margin of the contract value over BuildMoney. Example: 1000 and 920 give 8.00.
        /// </summary>
        public double? BuildProfitRate
        {
            get
            {
                // The result goes negative when BuildMoney exceeds the contract value: 1000
                // against 1100 gives -10.00.
                if (ContractMoney > 0)
                    return Math.Round((ContractMoney - BuildMoney) / ContractMoney * 100,2);
                return null;
            }
        }

        /// <summary>
        /// Filled from V_CB_FactFee in Cost4BudgetQueryListBiz, from the cost input tables in
        /// PrjCost4BudgetQueryListBizEx, and from the stored procedure in
        /// Cost4BudgetQueryListBizEx.
        /// </summary>
        [Jalvovia.Core.SummaryAttribute(Jalvovia.Core.SummaryType.Sum, "")]
        [Jalvovia.Core.PropertyBind("累计实际成本", 130, true, 5)]
        public virtual double FactMoney
        {
            get
            {
                return _FactMoney;
            }
            set
            {
                _FactMoney = value;
            }
        }
        /// <summary>
        /// The queries fill this with the sum of ThisMonthvalue over all of the project's
        /// JS_JiaFangMonthBalanceConfirm rows, so it covers every month to date.
        /// </summary>
        [Jalvovia.Core.PropertyBind("累计上报产值", 120, true, 5)]
        [Jalvovia.Core.SummaryAttribute(Jalvovia.Core.SummaryType.Sum, "")]
        public virtual double ReportSumTotalPrice
        {
            get
            {
                return _ReportSumTotalPrice;
            }
            set
            {
                _ReportSumTotalPrice = value;
            }
        }
        
        /// <summary>
        /// Reported output as a share of contract value. Example: 300 reported on 1200 gives 25.00.
        /// </summary>
        [Jalvovia.Core.PropertyBind("产值进度%", 100, true, 6)]
        public virtual double? ReportRate
        {
            get
            {
                // The value is not capped: 1500 reported on a 1200 contract gives 125.00.
                if (ContractMoney > 0)
                    return Math.Round(ReportSumTotalPrice / ContractMoney * 100, 2);
                return null;
            }
        }
        /// <summary>
        /// The queries fill this with the sum of JiaFangShouldPayValue from the same confirmation
        /// rows as ReportSumTotalPrice.
        /// </summary>
        [Jalvovia.Core.PropertyBind("累计批复产值", 120, true, 7)]
        [Jalvovia.Core.SummaryAttribute(Jalvovia.Core.SummaryType.Sum, "")]
        public virtual double ConfirmSumTotalPrice
        {
            get
            {
                return _ConfirmSumTotalPrice;
            }
            set
            {
                _ConfirmSumTotalPrice = value;
            }
        }
        
        /// <summary>
        /// Approved output as a share of reported output. It is null when nothing is reported. The
        /// summary row shows the highest value, not the sum.
        /// </summary>
        [Jalvovia.Core.PropertyBind("业主批复率%", 100, true, 10)]
        [Jalvovia.Core.SummaryAttribute(Jalvovia.Core.SummaryType.Max, "最高={0:g}")]
        public virtual double? ConfirmRate
        {
            get
            {
                // Example: 270 approved of 300 reported gives 270 / 300 * 100 = 90.00.
                if (ReportSumTotalPrice > 0)
                    return Math.Round(ConfirmSumTotalPrice / ReportSumTotalPrice * 100,2);
                return null;
            }
        }
        /// <summary>
        /// Margin of reported output over actual cost. Example: reported 500 and actual 450 give
        /// 10.00. It is negative when cost is higher than output.
        /// </summary>
        public double? ReportFactProfitRate
        {
            get
            {
                if (ReportSumTotalPrice > 0)
                    return Math.Round((ReportSumTotalPrice - FactMoney) / ReportSumTotalPrice * 100, 2);
                return null;
            }
        }
        /// <summary>
        /// Same as above, but based on approved output instead of reported output.
        /// </summary>
        public double? ConfirmFactProfitRate
        {
            get
            {
                // Example: approved 400 and actual 450 give (400 - 450) / 400 * 100 = -12.50.
                if (ConfirmSumTotalPrice > 0)
                    return Math.Round((ConfirmSumTotalPrice - FactMoney) / ConfirmSumTotalPrice * 100, 2);
                return null;
            }
        }
        #endregion
    }

    /// <summary>
    /// Inherits every field and rate of the base row and changes only how two money properties are
    /// declared.
    /// </summary>
    [Serializable]
    public class Cost4BudgetQueryItem_BaoYie : Cost4BudgetQueryItem
    {
        /// <summary>
        /// `new` hides the base property instead of overriding it. Code that holds the object as
        /// Cost4BudgetQueryItem reads the base member, though both read the same field.
        /// </summary>
        public new double BuildMoney
        {
            get
            {
                return base.BuildMoney;
            }
            set
            {
                base.BuildMoney = value;
            }
        }
        /// <summary>
        /// Declared again so that it carries the display and summary attributes the base property
        /// does not have.
        /// </summary>
        [Jalvovia.Core.SummaryAttribute(Jalvovia.Core.SummaryType.Sum, "")]
        [Jalvovia.Core.PropertyBind("分包合同预算", 130, true, 4)]
        public virtual new double FenbaoBudgetMoney
        {
            // Because this property is both virtual and new, it starts a fresh virtual slot; a
            // further subclass that overrides FenbaoBudgetMoney overrides this one, not the base
            // property.
            get
            {
                return base.FenbaoBudgetMoney;
            }
            set
            {
                base.FenbaoBudgetMoney = value;
            }
        }
    }
    /// <summary>
    /// Adds a contract's identity to the project row, so one project can appear once per contract;
    /// Cost4BudgetQueryListBizEx fills it.
    /// </summary>
    [Serializable]
    public class Cost4BudgetQueryItemEx : Cost4BudgetQueryItem,IContract
    {
        #region 指向合同

        protected string _ContractCode;
        protected string _ContractId;
        protected string _ContractName;

        [Jalvovia.Core.PropertyBind("合同编码", 140, true, 1)]
        public string ContractCode
        {
            get
            {
                return _ContractCode;
            }
            set
            {
                _ContractCode = value;
            }
        }
        /// <summary>
        /// This is the only one of the three contract members without a PropertyBind attribute.
        /// </summary>
        public virtual string ContractId
        {
            get
            {
                return _ContractId;
            }
            set
            {
                _ContractId = value;
            }
        }
        [Jalvovia.Core.PropertyBind("合同名称", 140, true, 1)]
        public string ContractName
        {
            get
            {
                return _ContractName;
            }
            set
            {
                _ContractName = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// One row per project, built from CB_BudgetBook sums joined to drawing, actual-cost and
    /// confirmation sums.
    /// </summary>
    [Serializable]
    public class Cost4BudgetQueryListBiz : CustomCodeList<Cost4BudgetQueryListBiz, Cost4BudgetQueryItem>
    {
        /// <summary>
        /// DataPortal.Fetch creates the list and calls the DataPortal_Fetch overload whose
        /// parameter type matches this criteria.
        /// </summary>
        public static Cost4BudgetQueryListBiz GetByPrjId(string prjId)
        {
            return DataPortal.Fetch<Cost4BudgetQueryListBiz>(new SingleCriteria<Cost4BudgetQueryListBiz, string>(prjId));
        }
        

        protected void DataPortal_Fetch(SingleCriteria<Cost4BudgetQueryListBiz, string> Criteria)
        {
            // The connection settings come from the configuration entry named "Jalvovia".
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Subquery a sets the row set: a project with no CB_BudgetBook rows returns nothing.
            // The other subqueries are left joined, so their sums may come back NULL.
            string sql ="Select a."+
"PrjId  ,"+
"  a.PrjName "+
",ContractMoney"+
",  SubjectMoney "+
", BuildMoney "+
",FactMoney "+
", ReportSumTotalPrice "+
",ConfirmSumTotalPrice "+
"From "+
" ( Select PrjId,PrjName "+
",Sum(Money) as ContractMoney,Sum(Money1) as SubjectMoney "+
"from CB_BudgetBook  "+
"where PrjId =@PrjId  "+
" Group by PrjId,PrjName ) a  "+
"Left Join  "+
"(select PrjId,Sum(TotalPrice2) as BuildMoney from CB_PaperProjectTotalFeeList where PrjId =@PrjId  Group by PrjId ) b  "+
"On a.PrjId =b.PrjId"+
" Left Join  "+
" ( Select PrjId ,Sum(Money) as FactMoney from V_CB_FactFee  where PrjId =@PrjId Group by PrjId ) c "+
" On a.PrjId =c.PrjId"+
" Left Join "+
" (Select PrjId, Sum(ThisMonthvalue) as ReportSumTotalPrice ,sum(JiaFangShouldPayValue) as ConfirmSumTotalPrice "+
"from JS_JiaFangMonthBalanceConfirm where PrjId =@PrjId  Group by PrjId ) d "+
" On a.PrjId =d.PrjId "+
" ";
            // The command has no connection of its own; db.ExecuteReader supplies and opens one.
            SqlCommand cmd = new SqlCommand(sql);
            // This single parameter binds every @PrjId in the query, so all four subqueries filter
            // on the same project.
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = Criteria.Value;
            
            // SafeDataReader returns an empty string for a NULL text column, so PrjId and PrjName
            // are never null on these rows.
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            // The list is left editable after fetching, even though the items are read-only
            // objects.
            this.AllowNew = true;
            this.AllowEdit = true;
            this.AllowRemove = true;
            
            // Subquery a groups by both PrjId and PrjName, so budget rows that carry two different
            // names for one project give two rows, each joined to the same b, c and d sums.
            while (reader.Read())
            {
                Cost4BudgetQueryItem varinfo = new Cost4BudgetQueryItem();
                varinfo.PrjId = reader.GetString("PrjId");
                varinfo.PrjName = reader.GetString("PrjName");

                // Each sum may be NULL from the left joins. Skipping it leaves the field at 0,
                // which makes the matching rate properties return null.
                if (!reader.IsDBNull("ContractMoney"))
                    varinfo.ContractMoney =(double) reader.GetDecimal("ContractMoney");
                if (!reader.IsDBNull("SubjectMoney"))
                    varinfo.SubjectMoney =(double) reader.GetDecimal("SubjectMoney");
                if (!reader.IsDBNull("BuildMoney"))
                    varinfo.BuildMoney =(double) reader.GetDecimal("BuildMoney");
                if (!reader.IsDBNull("FactMoney"))
                    varinfo.FactMoney = (double)reader.GetDecimal("FactMoney");
                if (!reader.IsDBNull("ReportSumTotalPrice"))
                    varinfo.ReportSumTotalPrice = (double)reader.GetDecimal("ReportSumTotalPrice");
                if (!reader.IsDBNull("ConfirmSumTotalPrice"))
                    varinfo.ConfirmSumTotalPrice = (double)reader.GetDecimal("ConfirmSumTotalPrice");

                this.Add(varinfo);
            }
            // Closing the reader also releases the connection that db.ExecuteReader opened for it.
            reader.Close();
        }
    }
    /// <summary>
    /// Per-project row like Cost4BudgetQueryListBiz, with drawing-budget and subcontract-budget
    /// columns added.
    /// </summary>
    [Serializable]
    public class PrjCost4BudgetQueryListBizEx : CustomCodeList<PrjCost4BudgetQueryListBizEx, Cost4BudgetQueryItem>
    {
        #region 静态方法
        public static PrjCost4BudgetQueryListBizEx GetByPrjId(string prjId)
        {
            return DataPortal.Fetch<PrjCost4BudgetQueryListBizEx>(new SingleCriteria<PrjCost4BudgetQueryListBizEx, string>(prjId));
        }
        #endregion

        protected void DataPortal_Fetch(SingleCriteria<PrjCost4BudgetQueryListBizEx, string> Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // ContractMoney here is summed from fee-list lines and leaves out rows whose
            // ContractMode is '甲指'. This differs from Cost4BudgetQueryListBiz, which sums
            // CB_BudgetBook.Money directly.
            string sql = "Select a.PrjId  ,  a."+
"PrjName "+
",ContractMoney,  SubjectMoney "+
",PaperMoney,PaperSubjectMoney"+
", BuildMoney "+
",FenbaoBudgetMoney"+
",FactMoney "+
", ReportSumTotalPrice "+
",ConfirmSumTotalPrice "+
"From "+
"( Select a.PrjId,a.PrjName, Sum(b.totalprice) as ContractMoney,Sum(b.totalprice1) as SubjectMoney "+
"from CB_BudgetBook a ,CB_ProjectTotalFeeList b  where a.id =b.MId and a.PrjId =@PrjId and ContractMode <>'甲指' Group by a.PrjId,a.PrjName ) a "+
" Left Join  "+
"(select PrjId,Sum(TotalPrice) as PaperMoney,Sum(TotalPrice1) as PaperSubjectMoney, Sum(TotalPrice2) as BuildMoney from CB_PaperProjectTotalFeeList where PrjId =@PrjId and Mid in "+
" (select AC_ID from Xm_ActivityClass where AC_PrjId =@PrjId) "+
" Group by PrjId ) b  "+
"On a.PrjId =b.PrjId"+
" Left Join "+
"( select Prjid,Sum(TotalPrice) as FenbaoBudgetMoney from CB_FenbaoItemList where PrjId =@PrjId Group by PrjId) f "+
"  On a.PrjId =f.PrjId"+
" Left Join  ";
            // Actual cost is read from the cost input tables in the named database, not from
            // V_CB_FactFee.
            sql += "(SELECT"+
"  a.[PRJID]"+
"   ,sum([CostMoney]) as FactMoney "+
" FROM [Daldetra].[dbo].[CB_CostFactFeeInput] a ,[CB_CostFactFeeInput_Sub] b "+
"where  a.Id=b.Mid   and a.prjid=@Prjid group by  a.[PRJID])";
            // Alias c is added here because the subquery above ends without an alias.
            sql+=" c"+
" On a.PrjId =c.PrjId Left Join "+
" (Select PrjId, Sum(ThisMonthvalue) as ReportSumTotalPrice ,sum(JiaFangShouldPayValue) as ConfirmSumTotalPrice "+
"from JS_JiaFangMonthBalanceConfirm where PrjId =@PrjId  Group by PrjId ) d "+
" On a.PrjId =d.PrjId "+
" ";
            // Subquery b counts only drawing-budget rows whose Mid is an AC_ID in Xm_ActivityClass
            // for the same project, and subquery f sums CB_FenbaoItemList.TotalPrice into
            // FenbaoBudgetMoney.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@PrjId", SqlDbType.VarChar).Value = Criteria.Value;
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            this.AllowNew = true;
            this.AllowEdit = true;
            this.AllowRemove = true;
            // No row comes back when every fee-list line of the project is excluded by the
            // ContractMode filter. A NULL ContractMode also fails ContractMode <> '甲指' in SQL, so
            // those lines are left out too.
            while (reader.Read())
            {
                // The base item type is used, so FenbaoBudgetMoney has no display attribute in
                // this list.
                Cost4BudgetQueryItem varinfo = new Cost4BudgetQueryItem();
                varinfo.PrjId = reader.GetString("PrjId");
                varinfo.PrjName = reader.GetString("PrjName");
                if (!reader.IsDBNull("ContractMoney"))
                    varinfo.ContractMoney = (double)reader.GetDecimal("ContractMoney");
                if (!reader.IsDBNull("SubjectMoney"))
                    varinfo.SubjectMoney = (double)reader.GetDecimal("SubjectMoney");
                if (!reader.IsDBNull("PaperMoney"))
                    varinfo.PaperMoney = (double)reader.GetDecimal("PaperMoney");
                if (!reader.IsDBNull("PaperSubjectMoney"))
                    varinfo.PaperSubjectMoney = (double)reader.GetDecimal("PaperSubjectMoney");
                if (!reader.IsDBNull("BuildMoney"))
                    varinfo.BuildMoney = (double)reader.GetDecimal("BuildMoney");

                if (!reader.IsDBNull("FenbaoBudgetMoney"))
                    varinfo.FenbaoBudgetMoney = (double)reader.GetDecimal("FenbaoBudgetMoney");
                
                if (!reader.IsDBNull("FactMoney"))
                    varinfo.FactMoney = (double)reader.GetDecimal("FactMoney");
                if (!reader.IsDBNull("ReportSumTotalPrice"))
                    varinfo.ReportSumTotalPrice = (double)reader.GetDecimal("ReportSumTotalPrice");
                if (!reader.IsDBNull("ConfirmSumTotalPrice"))
                    varinfo.ConfirmSumTotalPrice = (double)reader.GetDecimal("ConfirmSumTotalPrice");

                this.Add(varinfo);
            }
            reader.Close();
        }
    }
    /// <summary>
    /// One row per contract, read from the ST_Cost4BudgetQueryList stored procedure into
    /// Cost4BudgetQueryItemEx objects.
    /// </summary>
    [Serializable]
    public class Cost4BudgetQueryListBizEx : CustomCodeList<Cost4BudgetQueryListBizEx, Cost4BudgetQueryItemEx>
    {
        public static Cost4BudgetQueryListBizEx GetByPrjId(string prjId)
        {
            return DataPortal.Fetch<Cost4BudgetQueryListBizEx>(new SingleCriteria<Cost4BudgetQueryListBizEx, string>(prjId));
        }
        

        protected void DataPortal_Fetch(SingleCriteria<Cost4BudgetQueryListBizEx, string> Criteria)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // The columns come from the stored procedure, and each row is one contract. PrjId may
            // be NULL for a contract.
            DbCommand cmd = db.GetStoredProcCommand("ST_Cost4BudgetQueryList");
            // The project id travels as the procedure's only input parameter; how it selects the
            // contracts is up to the procedure.
            db.AddInParameter(cmd, "PrjId", DbType.String, Criteria.Value);
            SafeDataReader reader = new SafeDataReader(db.ExecuteReader(cmd));
            this.AllowNew = true;
            this.AllowEdit = true;
            this.AllowRemove = true;
            while (reader.Read())
            {
                Cost4BudgetQueryItemEx varinfo = new Cost4BudgetQueryItemEx();
                // These three reads have no NULL check; through SafeDataReader a NULL contract
                // column becomes an empty string.
                varinfo.ContractId = reader.GetString("ContractId");
                varinfo.ContractCode = reader.GetString("ContractCode");
                varinfo.ContractName = reader.GetString("ContractName");
                // When PrjId is NULL, both PrjId and PrjName are skipped and stay null, not empty
                // strings as elsewhere.
                if (!reader.IsDBNull("PrjId"))
                {
                    varinfo.PrjId = reader.GetString("PrjId");
                    varinfo.PrjName = reader.GetString("PrjName");
                }
                if (!reader.IsDBNull("ContractMoney"))
                    varinfo.ContractMoney =(double) reader.GetDecimal("ContractMoney");
                if (!reader.IsDBNull("SubjectMoney"))
                    varinfo.SubjectMoney =(double) reader.GetDecimal("SubjectMoney");

                // The drawing-budget columns may be missing from the procedure result. Any error
                // reading them is ignored, and those values stay at 0.
                try
                {
                    // If PaperMoney reads but a later column in this block fails, the values
                    // already assigned are kept and only the rest stay at 0.
                    if (!reader.IsDBNull("PaperMoney"))
                        varinfo.PaperMoney = (double)reader.GetDecimal("PaperMoney");
                    if (!reader.IsDBNull("PaperSubjectMoney"))
                        varinfo.PaperSubjectMoney = (double)reader.GetDecimal("PaperSubjectMoney");
                    if (!reader.IsDBNull("BuildMoney"))
                        varinfo.BuildMoney = (double)reader.GetDecimal("BuildMoney");
                }
                catch (Exception)
                { 
                
                }

                // These reads sit outside the try block, so a missing FactMoney or confirmation
                // column fails the whole fetch.
                if (!reader.IsDBNull("FactMoney"))
                    varinfo.FactMoney =(double) reader.GetDecimal("FactMoney");
                if (!reader.IsDBNull("ReportSumTotalPrice"))
                    varinfo.ReportSumTotalPrice =(double) reader.GetDecimal("ReportSumTotalPrice");
                if (!reader.IsDBNull("ConfirmSumTotalPrice"))
                    varinfo.ConfirmSumTotalPrice =(double) reader.GetDecimal("ConfirmSumTotalPrice");

                // The row is added whether or not its project or money columns were set.
                this.Add(varinfo);
            }
            // As in the other lists, closing the reader releases the connection that ExecuteReader
            // opened.
            reader.Close();
        }
    }

    
}
