/*
 * Records a payment made against a contract, and computes how much has been paid and how much is
 * due on a contract. ConPayMoneyInfoBiz holds payer, payee, contract and amount fields and
 * validates the required ones. On a commit action it inserts or updates its row in
 * YWHT_ContractPay; fetch and delete read and remove that row by ID. CountHavePayMoneyBiz sums
 * PayMoney over the YWHT_ContractPay rows of one contract id, so it reflects whatever
 * ConPayMoneyInfoBiz has saved. CountMustPayMoneyBiz picks a source table by contract class and
 * reads the amount due from it.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using Csla;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Csla.Data;
using Database = Jalvovia.Core.Database;
using EntLibDatabase = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.Contract
{
    /// <summary>
    /// Payment document on the instance base class. Most properties call CanReadProperty and
    /// CanWriteProperty with throwOnFalse set, so denied access throws instead of quietly returning
    /// a default.
    /// </summary>
    [Serializable]
    public class ConPayMoneyInfoBiz : BaseInstanceBiz<ConPayMoneyInfoBiz>, IMContractSelect
    {
        #region 变量定义
        private string myCorpName = string.Empty;//付款单位
        private string _CorpReceiveMoney = string.Empty;//收款单位
        private string _ManReceiveMoney = string.Empty;//收款人名称
        private string _ManContact = string.Empty;//联系方式

        private string companyID;
        private string con_MName;
        private string con_MCode;
        private string con_MID;
        private int? con_MFlag;
        private string payStyle;
        private decimal? payMoney;
        private string payMoneyCap = string.Empty;
        private string moneyStyle = string.Empty;
        private decimal? havePayMoney;
        private decimal? needPayMoney;
        /// <summary>
        /// Readable contract-kind text. SaveToDb overwrites it from Con_MFlag whenever the flag
        /// matches one of the known contract classes.
        /// </summary>
        private string contractType = string.Empty;
        #endregion

        #region 属性定义
        /// <summary>
        /// Setters here follow one pattern: permission check, then assignment and
        /// PropertyHasChanged only when the value differs. Assigning an equal value therefore does
        /// not mark the object dirty.
        /// </summary>
        public string CompanyID
        {
            get
            {
                CanReadProperty("CompanyID", true);
                return companyID;
            }
            set
            {
                CanWriteProperty("CompanyID", true);
                if (companyID != value)
                {
                    companyID = value;
                    PropertyHasChanged("CompanyID");
                }
            }
        }

        public string MyCorpName
        {
            get
            {
                CanReadProperty("MyCorpName", true);
                return myCorpName;
            }
            set
            {
                CanWriteProperty("MyCorpName", true);
                if (myCorpName != value)
                {
                    myCorpName = value;
                    PropertyHasChanged("MyCorpName");
                }
            }
        }

        public string CorpReceiveMoney
        {
            get
            {
                CanReadProperty("CorpReceiveMoney", true);
                return _CorpReceiveMoney;
            }
            set
            {
                CanWriteProperty("CorpReceiveMoney", true);
                if (_CorpReceiveMoney != value)
                {
                    _CorpReceiveMoney = value;
                    PropertyHasChanged("CorpReceiveMoney");
                }
            }
        }

        public string ManReceiveMoney
        {
            get
            {
                CanReadProperty("ManReceiveMoney", true);
                return _ManReceiveMoney;
            }
            set
            {
                CanWriteProperty("ManReceiveMoney", true);
                if (_ManReceiveMoney != value)
                {
                    _ManReceiveMoney = value;
                    PropertyHasChanged("ManReceiveMoney");
                }
            }
        }

        public string ManContact
        {
            get
            {
                CanReadProperty("ManReceiveMoney", true);
                return _ManContact;
            }
            set
            {
                CanWriteProperty("ManContact", true);
                if (_ManContact != value)
                {
                    _ManContact = value;
                    PropertyHasChanged("ManContact");
                }
            }
        }

        public string Con_MName
        {
            get
            {
                CanReadProperty("Con_MName", true);
                return con_MName;
            }
            set
            {
                CanWriteProperty("Con_MName", true);
                if (con_MName != value)
                {
                    con_MName = value;
                    PropertyHasChanged("Con_MName");
                }
            }
        }

        public string Con_MCode
        {
            get
            {
                CanReadProperty("Con_MCode", true);
                return con_MCode;
            }
            set
            {
                CanWriteProperty("Con_MCode", true);
                if (con_MCode != value)
                {
                    con_MCode = value;
                    PropertyHasChanged("Con_MCode");
                }
            }
        }

        public string Con_MID
        {
            get
            {
                CanReadProperty("Con_MID", true);
                return con_MID;
            }
            set
            {
                CanWriteProperty("Con_MID", true);
                if (con_MID != value)
                {
                    con_MID = value;
                    PropertyHasChanged("Con_MID");
                }
            }
        }

        /// <summary>
        /// Contract class flag that SaveToDb maps to the ContractType text. Its setter stores the
        /// value without calling PropertyHasChanged.
        /// </summary>
        public int? Con_MFlag
        {
            get
            {
                CanReadProperty("Con_MFlag", true);
                return con_MFlag;
            }
            set
            {
                CanWriteProperty("Con_MFlag", true);
                if (con_MFlag != value)
                {
                    con_MFlag = value;
                }
            }
        }

        public string PayStyle
        {
            get
            {
                CanReadProperty("PayStyle", true);
                return payStyle;
            }
            set
            {
                CanWriteProperty("PayStyle", true);
                if (payStyle != value)
                {
                    payStyle = value;
                    PropertyHasChanged("PayStyle");
                }
            }
        }

        public decimal? PayMoney
        {
            get
            {
                CanReadProperty("PayMoney", true);
                return payMoney;
            }
            set
            {
                CanWriteProperty("PayMoney", true);
                if (payMoney != value)
                {
                    payMoney = value;
                    PropertyHasChanged("PayMoney");
                }
            }
        }

        /// <summary>
        /// Plain accessors with no permission check and no change notification.
        /// </summary>
        public string PayMoneyCap
        {
            get { return payMoneyCap; }
            set { payMoneyCap = value; }
        }

        public string MoneyStyle
        {
            get
            {
                CanReadProperty("MoneyStyle", true);
                return moneyStyle;
            }
            set
            {
                CanWriteProperty("MoneyStyle", true);
                if (moneyStyle != value)
                {
                    moneyStyle = value;
                    PropertyHasChanged("MoneyStyle");
                }
            }
        }

        public decimal? HavePayMoney
        {
            get
            {
                CanReadProperty("HavePayMoney", true);
                return havePayMoney;
            }
            set
            {
                CanWriteProperty("HavePayMoney", true);
                if (havePayMoney != value)
                {
                    havePayMoney = value;
                    PropertyHasChanged("HavePayMoney");
                }
            }
        }

        /// <summary>
        /// Stores the value without calling PropertyHasChanged.
        /// </summary>
        public decimal? NeedPayMoney
        {
            get
            {
                CanReadProperty("NeedPayMoney", true);
                return needPayMoney;
            }
            set
            {
                CanWriteProperty("NeedPayMoney", true);
                if (needPayMoney != value)
                {
                    needPayMoney = value;
                }
            }
        }

        /// <summary>
        /// Stores the value without calling PropertyHasChanged, and SaveToDb may replace it from
        /// Con_MFlag.
        /// </summary>
        public string ContractType
        {
            get
            {
                CanReadProperty("ContractType", true);
                return contractType;
            }
            set
            {
                CanWriteProperty("ContractType", true);
                if (contractType != value)
                    contractType = value;
            }
        }
        #endregion

        #region 构造函数
        public ConPayMoneyInfoBiz() { }
        #endregion

        #region 工厂方法
        /// <summary>
        /// 静态工厂方法：新建一合同
        /// </summary>
        public static ConPayMoneyInfoBiz NewContract()
        {
            // Goes through the CSLA data portal, which runs the create logic of this class or its
            // base.
            return DataPortal.Create<ConPayMoneyInfoBiz>();
        }

        /// <summary>
        /// 静态工厂方法：删除一合同
        /// </summary>
        public static void DeleteContract(string id)
        {
            // Wraps the id in a SingleCriteria typed to this class for the data portal delete.
            DataPortal.Delete(new SingleCriteria<ConPayMoneyInfoBiz, string>(id));
        }
        #endregion

        #region 虚函数

        /// <summary>
        /// Gathers the label of every missing required field into one message, so callers see all
        /// gaps at once. It throws a plain Exception rather than returning false. E.g. an empty
        /// contract code and a null amount give "主合同编码,付款金额, 为必填项。". Returns true only when all
        /// five checks pass.
        /// </summary>
        public override bool DoValidate()
        {
            string iTip = string.Empty;
            if (string.IsNullOrEmpty(this.Con_MCode)) iTip += "主合同编码,";
            if (!this.PayMoney.HasValue) iTip += "付款金额,";
            if (string.IsNullOrEmpty(this.MyCorpName)) iTip += "付款单位,";
            if (string.IsNullOrEmpty(this.CorpReceiveMoney)) iTip += "收款单位,";
            if (string.IsNullOrEmpty(this.ManReceiveMoney)) iTip += "收款人,";

            if (!string.IsNullOrEmpty(iTip))
            {
                iTip += " 为必填项。";
                throw new Exception(iTip);
            }

            return true;
        }

        /// <summary>
        /// Writes only when the save is a commit action; any other save leaves YWHT_ContractPay
        /// untouched.
        /// </summary>
        protected override void SaveToDb()
        {
            if (IsCommitAction)
            {
                // Derives the contract-kind text from the flag. A null or unmatched flag leaves
                // contractType at its current value.
                switch (Con_MFlag)
                {
                    case (int)MContractClass.YZ_CONTRACT:
                        {
                            contractType = "业主合同";
                            break;
                        }
                    case (int)MContractClass.CB_CONTRACT:
                        {
                            contractType = "承包合同";
                            break;
                        }
                    case (int)MContractClass.FB_CONTRACT:
                        {
                            contractType = "分包合同";
                            break;
                        }
                    case (int)MContractClass.CG_CONTRACT:
                        {
                            contractType = "采购合同";
                            break;
                        }
                    case (int)MContractClass.ZL_CONTRACT:
                        {
                            contractType = "租赁合同";
                            break;
                        }
                    case (int)MContractClass.QT_CONTRACT:
                        {
                            contractType = "其它合同";
                            break;
                        }
                }

                /**********************************
               * ywht_ContractPay  合同付款信息表
               * ID,LinkID,PrjID,PrjCode,PrjName,Code
               * Accountid,AccountCode,AccountName,
               * PayStyle,Subject,BizDate,PayMoney,
               * ContractID,ContractCode,ContractName
               * MyUnitid,MyUnitCode,MyUnitName,
               * Unitid,UnitCode,UnitName,
               * Memo,Person,ReportDate
               * ******************************** */
                string[] colName = {"ID","LinkID","PRjID","PrjCode",
                                    "PrjName","Code","Accountid",
                                    "AccountCode","AccountName","PayStyle",
                                    "Subject","BizDate","PayMoney",
                                    "ContractID","ContractCode","ContractName",
                                    "MyUnitID","MyUnitCode","MyUnitName",
                                    "UnitID","UnitCode","UnitName",
                                    "Memo","Person","ReportDate","ContractType","MoneyStyle",
                                    "CorpReceiveMoney","ManReceiveMoney","ManContact"};
                // objVal is parallel to colName: the value at each index goes to the column at the
                // same index. Both arrays must keep the same order and length, 30 entries each.
                // Columns with no source in this class get an empty string.
                object[] objVal = {this.Id,this.LinkId,this.prjId,this.prjCode,
                                    this.prjName,this.Code,"",
                                    "","",payStyle,
                                    "",this.BizDate,payMoney,
                                    con_MID,con_MCode,con_MName,
                                    "","",myCorpName,
                                    "","","",
                                    this.Memo,"",ReportDate,contractType,moneyStyle,
                                    this.CorpReceiveMoney,this.ManReceiveMoney,this.ManContact
                };
                string strSql = string.Empty;

                // The row ID must be a string, since both the existence check and the update key
                // cast objVal[0] to string.
                bool isExist = Database.ExistRecordInTable(Database.Jalvovia, "YWHT_ContractPay", colName[0], (string)objVal[0]);
                // Inserts only for a document that is not yet committed and whose row is absent. A
                // committed document, or one whose row already exists, is updated in place by ID.
                if (!IsCommited && !isExist)
                {
                    strSql = Database.GetInsertSQLString("YWHT_ContractPay", colName);
                }
                else
                {
                    strSql = Database.GetUpdateSQLString("YWHT_ContractPay", colName, colName[0], (string)objVal[0]);
                }

                Database.ExecuteNonQuery(Database.Jalvovia, strSql, colName, objVal);
            }
        }

        /// <summary>
        /// Loads one payment by ID. If no row matches, the object keeps its current values; if
        /// several match, the last one read wins.
        /// </summary>
        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<ConPayMoneyInfoBiz, string> iCrit = criteria as SingleCriteria<ConPayMoneyInfoBiz, string>;
            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            string strSql = "SELECT * FROM YWHT_ContractPay WHERE ID = @ID";
            DbCommand iCmd = iData.GetSqlStringCommand(strSql);
            iData.AddInParameter(iCmd, "@ID", DbType.String, iCrit.Value);
            // SafeDataReader turns database nulls into empty strings, zero or empty dates, so the
            // string, decimal and date reads below do not throw on null columns.
            SafeDataReader dr = new SafeDataReader(iData.ExecuteReader(iCmd));
            while (dr.Read())
            {
                // colName and propName are paired by index: column colName[i] is copied into
                // property propName[i]. A rename on either side must be mirrored in the other
                // array.
                string[] colName = { "ID","LinkID","PRjID","PrjCode",
                                    "PrjName","Code","PayStyle",
                                    "ContractID","ContractCode","ContractName",                                   
                                    "MyUnitName","Memo","ContractType","MoneyStyle",
                                    "CorpReceiveMoney","ManReceiveMoney" };

                string[] propName = { "Id","LinkId","PrjId","PrjCode",
                                    "PrjName","Code","PayStyle",
                                    "Con_MID","Con_MCode","Con_MName",                                    
                                    "MyCorpName","Memo","ContractType","MoneyStyle",
                                    "CorpReceiveMoney","ManReceiveMoney"};

                for (int i = 0; i < propName.Length; i++)
                {
                    // Setting through the property runs its permission check and change
                    // notification. GetProperty returns null for a misspelt property name, and the
                    // call then throws.
                    this.GetType().GetProperty(propName[i]).SetValue(this, dr.GetString(colName[i].ToString()), null);
                }

                // The amount is assigned to the field directly, bypassing the PayMoney setter.
                payMoney = dr.GetDecimal("PayMoney");
                // BizDate and ReportDate come back as SmartDate values; a null column gives an
                // empty date.
                this.BizDate = dr.GetSmartDate("BizDate");
                this.ReportDate = dr.GetSmartDate("ReportDate");

            }
            dr.Close();
        }

        /// <summary>
        /// Builds the display name from payee, contract code and business date, e.g. payee P, code
        /// C and date D give "P [C D]".
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            return this.CorpReceiveMoney + " [" + this.Con_MCode + " " + this.BizDate.ToString() + "]";
        }

        /// <summary>
        /// Runs the base delete first, then removes the payment row with the same id.
        /// </summary>
        protected override void DataPortal_Delete(string id)
        {
            base.DataPortal_Delete(id);

            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            string sqlCmd;

            sqlCmd = "DELETE FROM YWHT_ContractPay WHERE  ID= @ID ";

            // The SqlCommand built here is handed to the Enterprise Library database object, which
            // supplies the connection when executing it.
            System.Data.SqlClient.SqlCommand commandObj = new System.Data.SqlClient.SqlCommand();
            commandObj.Parameters.Clear();
            commandObj.CommandText = sqlCmd;
            commandObj.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = id;
            iData.ExecuteNonQuery(commandObj);
        }
        #endregion
    }

    /// <summary>
    /// Helper that totals what has been paid against one contract.
    /// </summary>
    [Serializable]
    public class CountHavePayMoneyBiz : BusinessBase<CountHavePayMoneyBiz>
    {
        #region 变量定义
        private string contractID = string.Empty;
        private decimal havePayMoney;
        #endregion

        #region 属性定义
        public string ContractID
        {
            get { return contractID; }
            set
            {
                if (contractID != value)
                    contractID = value;
            }
        }

        public decimal HavePayMoney
        {
            get { return havePayMoney; }
            set { havePayMoney = value; }
        }
        #endregion

        #region 构造函数
        public CountHavePayMoneyBiz() { }
        #endregion

        #region 工厂方法
        /// <summary>
        /// Fetches through the data portal, with the contract id as the single criterion.
        /// </summary>
        public static CountHavePayMoneyBiz GetHavePayMoney(string id)
        {
            return DataPortal.Fetch<CountHavePayMoneyBiz>(new SingleCriteria<CountHavePayMoneyBiz, string>(id));
        }
        #endregion

        #region 数据服务函数
        protected override void DataPortal_Fetch(object criteria)
        {
            SingleCriteria<CountHavePayMoneyBiz, string> iCrit = criteria as SingleCriteria<CountHavePayMoneyBiz, string>;

            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            // SUM over no matching rows yields NULL, which arrives as DBNull and is reported as 0.
            string sqlStr = "SELECT sum(PayMoney) FROM YWHT_ContractPay WHERE ContractID=@ContractID";
            DbCommand iCmd = iData.GetSqlStringCommand(sqlStr);
            iData.AddInParameter(iCmd, "@ContractID", DbType.String, iCrit.Value);
            object paidSum = iData.ExecuteScalar(iCmd);
            // The unboxing cast below needs the sum to come back as a decimal; any other numeric
            // type would throw.
            if (paidSum is DBNull)
                HavePayMoney = 0;
            else
                HavePayMoney = (decimal)paidSum;

        }
        #endregion
    }

    /// <summary>
    /// 合同必须付款数
    /// </summary>
    [Serializable]
    public class CountMustPayMoneyBiz : BusinessBase<CountMustPayMoneyBiz>
    {
        #region 变量定义
        private string contractID = string.Empty;
        private int? contractClass;//合同类型
        /// <summary>
        /// Amount due, filled by DataPortal_Fetch from the table chosen by contractClass.
        /// </summary>
        private decimal contractMoney;
        #endregion

        #region 属性定义
        public string ContractID
        {
            get { return contractID; }
            set
            {
                if (contractID != value)
                    contractID = value;
            }
        }

        public int? ContractClass
        {
            get
            {
                return contractClass;
            }
            set
            {
                contractClass = value;
            }
        }

        public decimal ContractMoney
        {
            get { return contractMoney; }
            set { contractMoney = value; }
        }
        #endregion

        #region 构造函数
        public CountMustPayMoneyBiz() { }
        #endregion

        #region 工厂方法
        /// <summary>
        /// The object itself serves as the fetch criteria, so the caller sets ContractID and
        /// ContractClass before calling.
        /// </summary>
        public static CountMustPayMoneyBiz GetMustPayMoney(CountMustPayMoneyBiz Biz)
        {
            CountMustPayMoneyBiz iCrit = Biz as CountMustPayMoneyBiz;
            return DataPortal.Fetch<CountMustPayMoneyBiz>(iCrit);
        }
        #endregion

        #region 数据服务函数
        /// <summary>
        /// Class 2 reads the contract amount straight from its contract row. Every other handled
        /// class sums confirmed amounts from its own table, grouped by contract id.
        /// </summary>
        protected override void DataPortal_Fetch(object Criteria)
        {
            CountMustPayMoneyBiz iCrit = Criteria as CountMustPayMoneyBiz;
            EntLibDatabase iData = DatabaseFactory.CreateDatabase(Database.Jalvovia);
            string strSql = string.Empty;
            // A null ContractClass, or a value outside 1 to 6, matches no case and leaves strSql
            // empty when the command is built.
            switch (iCrit.ContractClass)
            {
                case 1:
                    strSql = "select sum(JiaFangShouldPayValue) as CountMustPayMoney from JS_JiaFangMonthBalanceConfirm where Contractid = @ContractID group by contractid";//业主合同
                    break;
                case 2:
                    strSql = "SELECT FA_PactMoney FROM YWHT_CBPact WHERE FA_ID=@ContractID";//承包合同
                    break;
                case 4: //采购
                    strSql = "select sum(ConfirmMoney) as CountMustPayMoney from JS_MatBalanceAndPayConfirm where contractid = @ContractID group by contractid";
                    break;
                case 3:
                    strSql = "select sum(JiaFangShouldPayValue) as CountMustPayMoney from JS_FenbaoMonthBalanceConfirm where contractid = @ContractID group by contractid";
                    break;
                case 5:
                    strSql = "select sum(JiaFangShouldPayValue) as CountMustPayMoney from JS_ZLContractMonthBalanceConfirm where contractid = @ContractID group by contractid";
                    break;
                case 6:
                    strSql = "select sum(JiaFangShouldPayValue) as CountMustPayMoney from JS_OtherContractMonthBalanceConfirm where contractid = @ContractID group by contractid";
                    break;
            }
            DbCommand iCmd = iData.GetSqlStringCommand(strSql);
            iData.AddInParameter(iCmd, "@ContractID", DbType.String, iCrit.contractID);
            // A grouped query with no matching rows returns no row at all, so ExecuteScalar gives
            // null rather than DBNull; both cases set the amount to 0. Any other result must be a
            // decimal for the cast.
            object dueSum = iData.ExecuteScalar(iCmd);
            if (dueSum is DBNull || dueSum == null)
                contractMoney = 0;
            else
                contractMoney = (decimal)dueSum;
        }
        #endregion
    }
}
