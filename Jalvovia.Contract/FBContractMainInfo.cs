/*
 * Extends the shared contract object with subcontract fields: site address, work content, three
 * pay-rate values, quality, specialty name and code, several subcontract strings, floor count,
 * account, a term flag, a pricing formula and a safety fee and rate. Every field is private and
 * reached only through a property that checks CSLA read and write authorization and raises
 * PropertyHasChanged on an actual change. Two overrides change how the object presents itself: the
 * display name combines ContractName with Code or falls back to a label chosen by contractProtol,
 * and the keyword becomes YiFangName instead of Code.
 */
using System;
using Csla;
using Csla.Data;
using Jalvovia.Core;

namespace Jalvovia.Contract
{
    [Serializable()]
    public class FBContractMainInfo<T> : ContractInfoBiz<T> where T : FBContractMainInfo<T>
    {
        private string address;
        private string jobContent;
        /// <summary>
        /// Three nullable decimals read by PayRate1 to PayRate3; this class stores them but does no
        /// arithmetic with them.
        /// </summary>
        private decimal? payRate1;
        private decimal? payRate2;
        private decimal? payRate3;
        private string prjManager;
        private string quality;
        private string majorName;
        private string majorCode;
        /// <summary>
        /// ifBackupCon starts at 0 and _yearFlag explicitly at null, so a new contract reads 0 for
        /// IfBackupCon and null for YearFlag until it is loaded or set.
        /// </summary>
        private int? ifBackupCon = 0;
        private string fenBaoType;
        private string fenBaoID;
        private string iDCardNo;
        private string fenBaoMajorType;
        private decimal? floorNum;
        private string con_GetMoneyAccount;
        private int? _yearFlag = null;
        private string amountFormula;
        /// <summary>
        /// _SafeFee and _SafeRate are stored independently; neither setter derives one from the
        /// other or from ContractMoney.
        /// </summary>
        private decimal? _SafeFee;
        private decimal? _SafeRate;
        /// <summary>
        /// 合同的工地地址
        /// </summary>
        public string Address
        {
            get
            {
                CanReadProperty("Address", true);
                return address;
            }
            set
            {
                // A denied write throws before the field is touched, so the old value survives a
                // failed assignment.
                CanWriteProperty("Address", true);
                if (address != value)
                {
                    address = value;
                    // Raised only on a real change, so rebinding the same text does not make the
                    // subcontract dirty.
                    PropertyHasChanged("Address");
                }
            }
        }
        /// <summary>
        /// 承包的工作内容
        /// </summary>
        public string JobContent
        {
            get
            {
                CanReadProperty("JobContent", true);
                return jobContent;
            }
            set
            {
                CanWriteProperty("JobContent", true);
                if (jobContent != value)
                {
                    jobContent = value;
                    PropertyHasChanged("JobContent");
                }
            }
        }
        /// <summary>
        /// 人工工资基准点（要比较的工资值）
        /// </summary>
        public decimal? PayRate1
        {
            get
            {
                CanReadProperty("PayRate1", true);
                return payRate1;
            }
            set
            {
                CanWriteProperty("PayRate1", true);
                // Nullable comparison: a change from null to 0 counts as a change, while null to
                // null does not.
                if (payRate1 != value)
                {
                    payRate1 = value;
                    PropertyHasChanged("PayRate1");
                }
            }
        }
        /// <summary>
        /// 人工工资浮动上限
        /// </summary>
        public decimal? PayRate2
        {
            get
            {
                CanReadProperty("PayRate2", true);
                return payRate2;
            }
            set
            {
                CanWriteProperty("PayRate2", true);
                if (payRate2 != value)
                {
                    payRate2 = value;
                    PropertyHasChanged("PayRate2");
                }
            }
        }
        /// <summary>
        /// 人工工资浮动下限
        /// </summary>
        public decimal? PayRate3
        {
            get
            {
                CanReadProperty("PayRate3", true);
                return payRate3;
            }
            set
            {
                CanWriteProperty("PayRate3", true);
                if (payRate3 != value)
                {
                    payRate3 = value;
                    PropertyHasChanged("PayRate3");
                }
            }
        }
        /// <summary>
        /// 项目经理或授权代理人
        /// </summary>
        public string PrjManager
        {
            get
            {
                CanReadProperty("PrjManager", true);
                return prjManager;
            }
            set
            {
                CanWriteProperty("PrjManager", true);
                if (prjManager != value)
                {
                    prjManager = value;
                    PropertyHasChanged("PrjManager");
                }
            }
        }
        /// <summary>
        /// 质量要求
        /// </summary>
        public string Quality
        {
            get
            {
                CanReadProperty("Quality", true);
                return quality;
            }
            set
            {
                CanWriteProperty("Quality", true);
                if (quality != value)
                {
                    quality = value;
                    PropertyHasChanged("Quality");
                }
            }
        }
        /// <summary>
        /// 分包专业名称
        /// </summary>
        public string MajorName
        {
            get
            {
                CanReadProperty("MajorName", true);
                return majorName;
            }
            set
            {
                CanWriteProperty("MajorName", true);
                if (majorName != value)
                {
                    majorName = value;
                    PropertyHasChanged("MajorName");
                }
            }
        }
        /// <summary>
        /// 分包专业代码
        /// </summary>
        public string MajorCode
        {
            get
            {
                CanReadProperty("MajorCode", true);
                return majorCode;
            }
            set
            {
                CanWriteProperty("MajorCode", true);
                if (majorCode != value)
                {
                    majorCode = value;
                    PropertyHasChanged("MajorCode");
                }
            }
        }
        /// <summary>
        /// 是否为后备合同
        /// </summary>
        public int? IfBackupCon
        {
            get
            {
                CanReadProperty("IfBackupCon", true);
                return ifBackupCon;
            }
            set
            {
                CanWriteProperty("IfBackupCon", true);
                // Held as int? rather than bool, so callers compare it against 0 and other ints,
                // and null is also possible after a write of null.
                if (ifBackupCon != value)
                {
                    ifBackupCon = value;
                    PropertyHasChanged("IfBackupCon");
                }
            }
        }
        /// <summary>
        /// 人材设备分包类型
        /// </summary>
        public string FenBaoType
        {
            get
            {
                CanReadProperty("FenBaoType", true);
                return fenBaoType;
            }
            set
            {
                CanWriteProperty("FenBaoType", true);
                if (fenBaoType != value)
                {
                    fenBaoType = value;
                    PropertyHasChanged("FenBaoType");
                }
            }
        }
        /// <summary>
        /// 分包单位ID
        /// </summary>
        public string FenBaoID
        {
            get
            {
                CanReadProperty("FenBaoID", true);
                return fenBaoID;
            }
            set
            {
                CanWriteProperty("FenBaoID", true);
                if (fenBaoID != value)
                {
                    fenBaoID = value;
                    PropertyHasChanged("FenBaoID");
                }
            }
        }
        /// <summary>
        /// 法人代表/授权代理人身份证号
        /// </summary>
        public string IDCardNo
        {
            get
            {
                CanReadProperty("IDCardNo", true);
                return iDCardNo;
            }
            set
            {
                CanWriteProperty("IDCardNo", true);
                // Stored as entered, with no format check on assignment.
                if (iDCardNo != value)
                {
                    iDCardNo = value;
                    PropertyHasChanged("IDCardNo");
                }
            }
        }
        /// <summary>
        /// 人材设备分包专业类型
        /// </summary>
        public string FenBaoMajorType
        {
            get
            {
                CanReadProperty("FenBaoMajorType", true);
                return fenBaoMajorType;
            }
            set
            {
                CanWriteProperty("FenBaoMajorType", true);
                if (fenBaoMajorType != value)
                {
                    fenBaoMajorType = value;
                    PropertyHasChanged("FenBaoMajorType");
                }
            }
        }
        /// <summary>
        /// 楼层数
        /// </summary>
        public decimal? FloorNum
        {
            get
            {
                CanReadProperty("FloorNum", true);
                return floorNum;
            }
            set
            {
                CanWriteProperty("FloorNum", true);
                if (floorNum != value)
                {
                    floorNum = value;
                    PropertyHasChanged("FloorNum");
                }
            }
        }
        /// <summary>
        /// 获得工程款帐户
        /// </summary>
        public string Con_GetMoneyAccount
        {
            get
            {
                CanReadProperty("Con_GetMoneyAccount", true);
                return con_GetMoneyAccount;
            }
            set
            {
                CanWriteProperty("Con_GetMoneyAccount", true);
                if (con_GetMoneyAccount != value)
                {
                    con_GetMoneyAccount = value;
                    PropertyHasChanged("Con_GetMoneyAccount");
                }
            }
        }

        /// <summary>
        /// 合同年限标识位
        /// 合同年限
        /// 0 1年内
        /// 1 0.5年到10年
        /// 2 10年以上
        /// </summary>
        public int? YearFlag
        {
            get
            {
                CanReadProperty("YearFlag", true);
                return _yearFlag;
            }
            set
            {
                // The three values in the summary are not enforced; any int or null is stored.
                CanWriteProperty("YearFlag", true);
                if (_yearFlag != value)
                {
                    _yearFlag = value;
                    PropertyHasChanged("YearFlag");
                }
            }
        }
        /// <summary>
        /// 计价方式模版计算公式 从模版计算公式得来
        /// 调用用时 需通过JSEvaluator 先把公式中的“AT”替换成 金额 “AT”
        /// </summary>
        public string AmountFormula
        {
            get
            {
                CanReadProperty("AmountFormula", true);
                return amountFormula;
            }
            set
            {
                CanWriteProperty("AmountFormula", true);
                if (amountFormula != value)
                {
                    // Stored as given, including null; no parsing or validation runs on
                    // assignment, and this class neither substitutes into the formula nor
                    // evaluates it, so a malformed formula only shows up when something later
                    // evaluates it.
                    amountFormula = value;
                    PropertyHasChanged("AmountFormula");
                }
            }
        }
        /// <summary>
        /// 安全防护费
        /// </summary>
        public decimal? SafeFee
        {
            get
            {
                CanReadProperty("SafeFee", true);
                return _SafeFee;
            }
            set
            {
                CanWriteProperty("SafeFee", true);
                if (_SafeFee != value)
                {
                    _SafeFee = value;
                    PropertyHasChanged("SafeFee");
                }
            }
        }
        /// <summary>
        /// 安全防护费费率
        /// </summary>
        public decimal? SafeRate
        {
            get
            {
                CanReadProperty("SafeRate", true);
                return _SafeRate;
            }
            set
            {
                CanWriteProperty("SafeRate", true);
                // As with SafeFee, changing the rate leaves every other amount untouched.
                if (_SafeRate!=value)
                {
                    _SafeRate = value;
                    PropertyHasChanged("SafeRate");
                }
            }
        }
        /// <summary>
        /// Builds the display name: a ContractName of "Pipe works" with Code "AB001" gives "Pipe
        /// works[AB001]", and a null Code gives "Pipe works[]" because string concatenation treats
        /// null as empty.
        /// </summary>
        protected override string GetDefaultInstanceName()
        {
            if (!string.IsNullOrEmpty(ContractName))
                return ContractName + "[" + Code + "]";
            else
            {
                // Reads the contractProtol field directly rather than through ContractProtol, so
                // no read-authorization check runs; with its default of 0 an unnamed new contract
                // gets the first label, 1 gives the second label, and null or any other value
                // gives an empty string.
                if (contractProtol==0)
                    return "分包合同";
                else if (contractProtol==1)
                    return "分包合同补充协议";
                else
                    return "";
            }
        }
        /// <summary>
        /// The keyword is YiFangName rather than Code as in ContractInfoBiz; it reads through the
        /// virtual property, so a derived override and the read check both apply, and a new object
        /// yields "" since yiFangName starts empty.
        /// </summary>
        protected override string GetDefaultKeyWord()
        {
            return YiFangName;
        }
    }
}
