/*
 * Builds the statement for the bill queries. A derived class names a BillType and may name a
 * BillKind. The base fetch runs the statement over the period and the project subtree, binding
 * @PrjID and the dates before it calls AddParameters.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MachineManageBiz.Query
{
    /// <summary>
    /// 一类机械单据(JX_MachineBill.BillType)在统计期间内的明细：本项目及下属单位已提交的单据，
    /// 每行为单据表头加一条明细；BillKind 非空时只取该细分
    /// </summary>
    [Serializable]
    public abstract class MachineBillQueryListBiz<T> : MachineSqlQueryListBiz<T> where T : MachineBillQueryListBiz<T>
    {
        /// <summary>
        /// 单据类别(单据类名)
        /// </summary>
        protected abstract string BillType { get; }

        /// <summary>
        /// 单据细分，空为不限
        /// </summary>
        protected virtual string BillKind
        {
            // An empty kind disables the kind filter through the @BillKind='' test in the
            // statement.
            get { return ""; }
        }

        protected override string Sql
        {
            get
            {
                // The LEFT JOIN keeps a bill without detail lines as one row of null detail
                // columns. IFNULL then takes the header memo in place of the missing detail memo.
                return "SELECT h.ID,h.Code,h.BizDate,h.PrjName,h.UnitName,h.ReportPerson,h.ReportDate,h.BillKind,s.MatCode,s.MatName,s.MatType,s.MatUnit,s.Amount,s.Price,s.Money,s.InDate,s.OutDate,IFNULL(s.Memo,h.Memo) AS Memo"
                    + " FROM JX_MachineBill h LEFT JOIN JX_MachineBill_Sub s ON s.MID=h.ID"
                    + " WHERE h.BillType=@BillType AND (@BillKind='' OR h.BillKind=@BillKind) AND h.BizDate BETWEEN @BeginDate AND @EndDate AND h." + PrjTree
                    + " ORDER BY h.BizDate,h.Code,s.MatCode";
            }
        }

        protected override void AddParameters(Database db, DbCommand cmd)
        {
            db.AddInParameter(cmd, "@BillType", DbType.String, BillType);
            db.AddInParameter(cmd, "@BillKind", DbType.String, BillKind);
        }
    }
}
