using System;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 供应商材料结算与付款确认
    /// </summary>
    [Serializable]
    public class MatBalanceAndPayConfirmBiz : BaseMatBillBiz<MatBalanceAndPayConfirmBiz>
    {
        private int _BizYear = 0;
        private int _BizMonth = 0;
        private decimal _InstorageMoney = 0;
        private decimal _BalanceMoney = 0;
        private decimal _SubMoney = 0;
        private decimal _ConfirmMoney = 0;

        public int BizYear
        {
            get { return _BizYear; }
            set { if (_BizYear != value) { _BizYear = value; PropertyHasChanged("BizYear"); } }
        }

        public int BizMonth
        {
            get { return _BizMonth; }
            set { if (_BizMonth != value) { _BizMonth = value; PropertyHasChanged("BizMonth"); } }
        }

        public decimal InstorageMoney
        {
            get { return _InstorageMoney; }
            set { if (_InstorageMoney != value) { _InstorageMoney = value; PropertyHasChanged("InstorageMoney"); } }
        }

        public decimal BalanceMoney
        {
            get { return _BalanceMoney; }
            set { if (_BalanceMoney != value) { _BalanceMoney = value; PropertyHasChanged("BalanceMoney"); } }
        }

        public decimal SubMoney
        {
            get { return _SubMoney; }
            set { if (_SubMoney != value) { _SubMoney = value; PropertyHasChanged("SubMoney"); } }
        }

        public decimal ConfirmMoney
        {
            get { return _ConfirmMoney; }
            set { if (_ConfirmMoney != value) { _ConfirmMoney = value; PropertyHasChanged("ConfirmMoney"); } }
        }

        /// <summary>
        /// 提交时写结算确认金额(按合同汇总读取)
        /// </summary>
        protected override void SaveToDb()
        {
            if (!IsCommitAction) return;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand("delete from JS_MatBalanceAndPayConfirm where Id=@Id");
            db.AddInParameter(cmd, "@Id", System.Data.DbType.String, Id);
            db.ExecuteNonQuery(cmd);
            cmd = db.GetSqlStringCommand("insert into JS_MatBalanceAndPayConfirm(Id, ContractId, ConfirmMoney, PrjId, PrjName, UnitId, UnitName, BizYear, BizMonth, ContractCode, ContractName, InstorageMoney, BalanceMoney, SubMoney, Memo, BizDate) "
                + "values(@Id, @ContractId, @ConfirmMoney, @PrjId, @PrjName, @UnitId, @UnitName, @BizYear, @BizMonth, @ContractCode, @ContractName, @InstorageMoney, @BalanceMoney, @SubMoney, @Memo, @BizDate)");
            db.AddInParameter(cmd, "@Id", System.Data.DbType.String, Id);
            db.AddInParameter(cmd, "@ContractId", System.Data.DbType.String, ContractId);
            db.AddInParameter(cmd, "@ConfirmMoney", System.Data.DbType.Decimal, ConfirmMoney);
            db.AddInParameter(cmd, "@PrjId", System.Data.DbType.String, PrjId);
            db.AddInParameter(cmd, "@PrjName", System.Data.DbType.String, PrjName);
            db.AddInParameter(cmd, "@UnitId", System.Data.DbType.String, UnitId);
            db.AddInParameter(cmd, "@UnitName", System.Data.DbType.String, UnitName);
            db.AddInParameter(cmd, "@BizYear", System.Data.DbType.Int32, BizYear);
            db.AddInParameter(cmd, "@BizMonth", System.Data.DbType.Int32, BizMonth);
            db.AddInParameter(cmd, "@ContractCode", System.Data.DbType.String, ContractCode);
            db.AddInParameter(cmd, "@ContractName", System.Data.DbType.String, ContractName);
            db.AddInParameter(cmd, "@InstorageMoney", System.Data.DbType.Decimal, InstorageMoney);
            db.AddInParameter(cmd, "@BalanceMoney", System.Data.DbType.Decimal, BalanceMoney);
            db.AddInParameter(cmd, "@SubMoney", System.Data.DbType.Decimal, SubMoney);
            db.AddInParameter(cmd, "@Memo", System.Data.DbType.String, Memo);
            db.AddInParameter(cmd, "@BizDate", System.Data.DbType.String, BizDate.ToString("yyyy-MM-dd"));
            db.ExecuteNonQuery(cmd);
            DoMarkAsOld();
            DoMarkClean();
        }
    }
}
