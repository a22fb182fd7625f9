/*
 * Holds one supplier row for the qualified supplier query as plain get/set properties with no
 * checks. Thirteen properties carry a PropertyBind attribute and ten carry none. The attribute's
 * last argument sets their order, and that order does not follow declaration order.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 供货商信息(合格供货商查询的结果项)
    /// </summary>
    [Serializable()]
    public class SupplierInfoBizEx : BaseInfoBiz<SupplierInfoBizEx>
    {
        #region Private Fields
        /// <summary>
        /// String fields start empty, Type at 0 and IsShare at false, so unset values never read as
        /// null; nulls assigned later are kept as they are.
        /// </summary>
        private string _Code = "";
        private string _Name = "";
        private int _Type = 0;
        private string _LinkMan = "";
        private string _Represent = "";
        private string _BssID = "";
        /// <summary>
        /// BussID is a field separate from BssID, and only BssID carries a PropertyBind attribute.
        /// </summary>
        private string _BussID = "";
        private string _Bank = "";
        private string _Account = "";
        private string _Address = "";
        private string _Telephone = "";
        private string _Fax = "";
        private string _Mail = "";
        private string _DocID = "";
        private string _TC = "";
        private string _EC = "";
        private string _CCC = "";
        private string _Service = "";
        private string _Memo = "";
        private string _OrjName = "";
        private bool _IsShare = false;
        private string _Year = "";
        private string _IsInPlace = "";
        #endregion

        #region Public Properties
        [PropertyBind("编码", 80, true, 0)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        [PropertyBind("供货商名称", 160, true, 1)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Type is an int that defaults to 0 and has no PropertyBind attribute.
        /// </summary>
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        [PropertyBind("联系人", 80, true, 2)]
        public string LinkMan
        {
            get { return _LinkMan; }
            set { _LinkMan = value; }
        }

        [PropertyBind("法人代表", 80, true, 4)]
        public string Represent
        {
            get { return _Represent; }
            set { _Represent = value; }
        }

        [PropertyBind("营业执照", 120, true, 5)]
        public string BssID
        {
            get { return _BssID; }
            set { _BssID = value; }
        }

        public string BussID
        {
            get { return _BussID; }
            set { _BussID = value; }
        }

        [PropertyBind("开户行", 100, true, 7)]
        public string Bank
        {
            get { return _Bank; }
            set { _Bank = value; }
        }

        [PropertyBind("银行帐号", 100, true, 8)]
        public string Account
        {
            get { return _Account; }
            set { _Account = value; }
        }

        [PropertyBind("地址", 120, true, 9)]
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// Declared after Address but given ordinal 3, so in attribute order it sits between
        /// LinkMan (2) and Represent (4).
        /// </summary>
        [PropertyBind("联系电话", 90, true, 3)]
        public string Telephone
        {
            get { return _Telephone; }
            set { _Telephone = value; }
        }

        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        public string Mail
        {
            get { return _Mail; }
            set { _Mail = value; }
        }

        public string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }

        /// <summary>
        /// TC, EC and CCC are stored as plain strings and carry no PropertyBind attribute.
        /// </summary>
        public string TC
        {
            get { return _TC; }
            set { _TC = value; }
        }

        public string EC
        {
            get { return _EC; }
            set { _EC = value; }
        }

        public string CCC
        {
            get { return _CCC; }
            set { _CCC = value; }
        }

        /// <summary>
        /// Service takes ordinal 6, between BssID (5) and Bank (7), although it is declared near
        /// the end.
        /// </summary>
        [PropertyBind("提供服务", 120, true, 6)]
        public string Service
        {
            get { return _Service; }
            set { _Service = value; }
        }

        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        /// <summary>
        /// OrjName takes ordinal 10, right after Address (9).
        /// </summary>
        [PropertyBind("所属单位", 120, true, 10)]
        public string OrjName
        {
            get { return _OrjName; }
            set { _OrjName = value; }
        }

        /// <summary>
        /// IsShare is the only bool property and has no PropertyBind attribute.
        /// </summary>
        public bool IsShare
        {
            get { return _IsShare; }
            set { _IsShare = value; }
        }

        [PropertyBind("年度", 60, true, 11)]
        public string Year
        {
            get { return _Year; }
            set { _Year = value; }
        }

        /// <summary>
        /// The caption here is '是否在场', while SubContractBizEx uses '项目登记' for its IsInPlace at the
        /// same ordinal 12.
        /// </summary>
        [PropertyBind("是否在场", 60, true, 12)]
        public string IsInPlace
        {
            get { return _IsInPlace; }
            set { _IsInPlace = value; }
        }
        #endregion
    }
}
