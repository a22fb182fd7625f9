/*
 * A certificate query row, shaped the same as FBCertificateQueryInfo and with the same column
 * order. Its properties are plain fields with no change notification.
 */
using System;
using Jalvovia.Core;

namespace Jalvovia.BizSelect.Contract
{
    /// <summary>
    /// 质保凭证：编号、内容、提交和确认日期、经办人
    /// </summary>
    [Serializable]
    public class YZCertificateQueryInfo : CustomCodeInfo<YZCertificateQueryInfo>
    {
        private string _Content;
        /// <summary>
        /// The dates are non-nullable DateTime, so an unset date reads as DateTime.MinValue rather
        /// than being empty.
        /// </summary>
        private DateTime _CommitDate;
        private DateTime _ConfirmDate;
        private string _Transactor;

        [PropertyBind("内容", 200, true, 2)]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        [PropertyBind("提交日期", 90, true, 3)]
        public DateTime CommitDate
        {
            get { return _CommitDate; }
            set { _CommitDate = value; }
        }

        [PropertyBind("确认日期", 90, true, 4)]
        public DateTime ConfirmDate
        {
            get { return _ConfirmDate; }
            set { _ConfirmDate = value; }
        }

        [PropertyBind("经办人", 80, true, 5)]
        public string Transactor
        {
            get { return _Transactor; }
            set { _Transactor = value; }
        }
    }
}
