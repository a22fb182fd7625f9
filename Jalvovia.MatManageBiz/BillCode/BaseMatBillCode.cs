/*
 * Generates the next bill number for one project and one bill type. It reads the numbering row in
 * Mat_BillNumber, increments its sequence and writes it back, then joins the prefix, company code,
 * project code and sequence. Each derived class supplies only BillType and Caption; NewBillCode
 * creates an instance of T just to read them.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 材料单据编号：按项目、单据类别取编号规则(Mat_BillNumber，材料单据编号维护)，
    /// 单号为 前缀+公司编码+项目编码+流水号，流水号取后加一；项目没有这类单据的规则时按类别建一条
    /// </summary>
    public abstract class BaseMatBillCode<T> where T : BaseMatBillCode<T>, new()
    {
        /// <summary>
        /// 单据类别
        /// </summary>
        protected abstract string BillType { get; }

        /// <summary>
        /// 单据名称
        /// </summary>
        protected abstract string Caption { get; }

        public static string NewBillCode(string prjId)
        {
            T t = new T();
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            DbCommand cmd = db.GetSqlStringCommand("select MB_ID, MB_PRE, MB_CorpCode, MB_PRJCode, MB_OrderCode from Mat_BillNumber where MB_PRJID=@PrjId and MB_BillType=@BillType");
            db.AddInParameter(cmd, "@PrjId", DbType.String, prjId ?? "");
            db.AddInParameter(cmd, "@BillType", DbType.String, t.BillType);
            // These defaults apply when no row exists: the prefix is the bill type, both codes are
            // empty and the sequence starts from 0000, so the first number for type YS is YS0001.
            string id = null, pre = t.BillType, corp = "", prj = "", order = "0000";
            using (IDataReader reader = db.ExecuteReader(cmd))
            {
                if (reader.Read())
                {
                    id = Convert.ToString(reader["MB_ID"]);
                    pre = Convert.ToString(reader["MB_PRE"]);
                    corp = Convert.ToString(reader["MB_CorpCode"]);
                    prj = Convert.ToString(reader["MB_PRJCode"]);
                    order = Convert.ToString(reader["MB_OrderCode"]);
                }
            }
            long number;
            // A sequence that is not numeric, including an empty value read from a null column,
            // restarts counting at zero.
            if (!long.TryParse(order, out number)) number = 0;
            number++;
            // Padding keeps the stored width, with at least four digits: 0123 becomes 0124, 00042
            // becomes 00043, and 9999 becomes 10000.
            string next = number.ToString().PadLeft(Math.Max(order.Length, 4), '0');
            if (id == null)
            {
                // The new rule row has empty company and project codes, so numbers drawn from it
                // are prefix plus sequence unless the row is edited.
                cmd = db.GetSqlStringCommand("insert into Mat_BillNumber(MB_ID, MB_BillType, MB_PRJID, MB_PRE, MB_CorpCode, MB_PRJCode, MB_OrderCode, MB_Caption) values(@Id, @BillType, @PrjId, @Pre, '', '', @OrderCode, @Caption)");
                db.AddInParameter(cmd, "@Id", DbType.String, Guid.NewGuid().ToString());
                db.AddInParameter(cmd, "@BillType", DbType.String, t.BillType);
                db.AddInParameter(cmd, "@PrjId", DbType.String, prjId ?? "");
                db.AddInParameter(cmd, "@Pre", DbType.String, pre);
                db.AddInParameter(cmd, "@OrderCode", DbType.String, next);
                db.AddInParameter(cmd, "@Caption", DbType.String, t.Caption);
            }
            else
            {
                cmd = db.GetSqlStringCommand("update Mat_BillNumber set MB_OrderCode=@OrderCode where MB_ID=@Id");
                db.AddInParameter(cmd, "@OrderCode", DbType.String, next);
                db.AddInParameter(cmd, "@Id", DbType.String, id);
            }
            db.ExecuteNonQuery(cmd);
            // For example, prefix ZR, company code C01, project code P02 and sequence 0124 give
            // ZRC01P020124.
            return pre + corp + prj + next;
        }
    }
}
