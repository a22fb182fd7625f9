/*
 * A subcontractor entry: the supplier fields from CustomSupplierInfo, plus a work scope and a
 * subcontract type string. The eleven-value constructor leaves FenBaoType null. The twelve-value
 * constructor chains to it and then sets the type.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    /// 分包单位：供应商的字段，加施工范围和分包类型（0 专业分包，1 劳务分包）
    /// </summary>
    [Serializable]
    public class FenBaoInfo : CustomSupplierInfo<FenBaoInfo>
    {
        string _BuildArea;
        string _FenBaoType;
        /// <summary>
        /// PropertyBind shows the scope under the caption 施工范围; FenBaoType has no such attribute.
        /// </summary>
        [PropertyBind("施工范围", 120, true, 4)]
        public string BuildArea
        {
            get { return _BuildArea; }
            set { _BuildArea = value; }
        }
        public string FenBaoType
        {
            get { return _FenBaoType; }
            set { _FenBaoType = value; }
        }

        public FenBaoInfo(string Id, string Code, string Name, string LinkMan, string Tel,
                           string BuildArea, string PatentNo,
                           string Principal, string Bank,
                           string BankAccount, string Address)
        {
            this.Id = Id;
            this.Code = Code;
            this.Name = Name;
            this.LinkMan = LinkMan;
            this.Tel = Tel;
            this.BuildArea = BuildArea;
            this.PatentNo = PatentNo;
            this.Principal = Principal;
            this.Bank = Bank;
            this.BankAccount = BankAccount;
            this.Address = Address;
        }

        /// <summary>
        /// Chains to the shorter constructor, so the shared assignments live in one place.
        /// </summary>
        public FenBaoInfo(string Id, string Code, string Name, string LinkMan, string Tel,
                           string BuildArea, string PatentNo,
                           string Principal, string Bank,
                           string BankAccount, string Address, string FenBaoType)
            : this(Id, Code, Name, LinkMan, Tel, BuildArea, PatentNo, Principal, Bank, BankAccount, Address)
        {
            // Stored as given, with no check on its value.
            this.FenBaoType = FenBaoType;
        }
    }
}
