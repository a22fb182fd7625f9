/*
 * Holds one subcontractor row for the project subcontractor query as thirteen string properties
 * with no logic, filled by SubContractorQueryListEx from either the project table or the company
 * library. Every property carries a PropertyBind attribute whose last argument runs from 0 to 12
 * in declaration order.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.FoundationBiz
{
    /// <summary>
    /// 分包商信息(项目分包商查询的结果项)
    /// </summary>
    [Serializable()]
    public class SubContractBizEx : BaseInfoBiz<SubContractBizEx>
    {
        #region Private Fields
        /// <summary>
        /// All fields start as empty strings, so an instance that was never filled reads as empty
        /// rather than null; the setters do not replace a null assigned later.
        /// </summary>
        private string _Code = "";
        private string _Name = "";
        private string _LinkMan = "";
        private string _Tel = "";
        private string _Represent = "";
        private string _BssID = "";
        private string _PatentNo = "";
        private string _Bank = "";
        private string _Account = "";
        /// <summary>
        /// The query fills Address from FB_Addr and Area from FB_BuildArea, not from columns of the
        /// same name.
        /// </summary>
        private string _Address = "";
        private string _Area = "";
        /// <summary>
        /// Year is kept as text, read from FB_Year with GetString.
        /// </summary>
        private string _Year = "";
        /// <summary>
        /// SubContractorQueryListEx sets IsInPlace to '是' for a subcontractor registered on the
        /// project and to '否' for a qualified one taken from the company library.
        /// </summary>
        private string _IsInPlace = "";
        #endregion

        #region Public Properties
        [PropertyBind("编码", 80, true, 0)]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        [PropertyBind("分包商名称", 160, true, 1)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [PropertyBind("联系人", 80, true, 2)]
        public string LinkMan
        {
            get { return _LinkMan; }
            set { _LinkMan = value; }
        }

        [PropertyBind("联系电话", 90, true, 3)]
        public string Tel
        {
            get { return _Tel; }
            set { _Tel = value; }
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

        [PropertyBind("资质证书号", 100, true, 6)]
        public string PatentNo
        {
            get { return _PatentNo; }
            set { _PatentNo = value; }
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

        [PropertyBind("施工范围", 120, true, 10)]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }

        [PropertyBind("年度", 60, true, 11)]
        public string Year
        {
            get { return _Year; }
            set { _Year = value; }
        }

        [PropertyBind("项目登记", 60, true, 12)]
        public string IsInPlace
        {
            get { return _IsInPlace; }
            set { _IsInPlace = value; }
        }
        #endregion
    }
}
