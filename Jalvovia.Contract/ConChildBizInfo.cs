/*
 * Generic base for a contract's detail rows, adding the owning contract's id LinkId and a business
 * date BizDate to BaseInfoBiz. Each setter calls PropertyHasChanged only on a real change. The
 * _Memo field is protected so derived classes can declare their own Memo property over it.
 */
using System;
using Csla;
using Jalvovia.Core;

namespace Jalvovia.Contract
{
    /// <summary>
    /// 合同明细项基类：合同所带的明细行(工程量清单、材料、机械)，随合同保存
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class ConChildBizInfo<T> : BaseInfoBiz<T>
        where T : ConChildBizInfo<T>
    {
        /// <summary>
        /// 备注，派生类各自定义 Memo 属性
        /// </summary>
        protected string _Memo;
        private string _LinkId;
        private SmartDate _BizDate;

        /// <summary>
        /// 所属合同标识
        /// </summary>
        public string LinkId
        {
            get { return _LinkId; }
            set
            {
                if (_LinkId != value)
                {
                    _LinkId = value;
                    PropertyHasChanged("LinkId");
                }
            }
        }

        /// <summary>
        /// 业务日期
        /// </summary>
        public SmartDate BizDate
        {
            get { return _BizDate; }
            set
            {
                // SmartDate values are compared with Equals before the change is raised.
                if (!_BizDate.Equals(value))
                {
                    _BizDate = value;
                    PropertyHasChanged("BizDate");
                }
            }
        }
    }
}
