/*
 * Adds a material-use text field to the outbound-storage bill base and tightens its validation.
 * The setter raises a change notification only when the value actually differs. DoValidate gathers
 * every failed check into one message and throws a single Exception, so callers get either true or
 * an exception.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    #region CustomMatOutStorageInnerLoanBillInstanceBiz<T>
    /// <summary>
    /// 材料   领料单 业务实体基类
    /// </summary>
    [Serializable]
    public class CustomMatOutStorageInnerLoanBillInstanceBiz<T> : MatOutStorageInstanceBiz<T> where T : CustomMatOutStorageInnerLoanBillInstanceBiz<T>
    {
        #region 基础属性设计

        private string _MatUse = "";
        public string MatUse
        {
            get
            {
                return _MatUse;
            }
            set
            {
                // Comparing first means a no-op assignment raises no change notification.
                if (this._MatUse != value)
                {
                    this._MatUse = value;
                    this.PropertyHasChanged("MatUse");
                }
            }
        }
        #endregion 基础属性设计

        #region 业务实体内部方法
        /// <summary>
        /// 基本验证方法
        /// </summary>
        /// <returns></returns>
        public override bool DoValidate()
        {
            string messageInfo = String.Empty;

            // The doubled negation reduces to IsNullOrEmpty: each empty field appends its label to
            // the list of missing items.
            if (!String.IsNullOrEmpty(this.Code) == false) messageInfo = messageInfo + "表单编码,\r\n";
            if (!String.IsNullOrEmpty(this.StorageName) == false) messageInfo = messageInfo + "仓库名称、\r\n";
            if (!String.IsNullOrEmpty(this.UnitName) == false) messageInfo = messageInfo + "领料单位、\r\n";
            if (!String.IsNullOrEmpty(this.MatUse) == false) messageInfo = messageInfo + "领料用途\r\n";

            if (!(this.SubList.Count == 0) == false) messageInfo = messageInfo + "材料明细、\r\n";
            // The required-field suffix is added only when some label was collected above; the
            // item errors that follow never carry it.
            if (String.IsNullOrEmpty(messageInfo) == false) messageInfo = messageInfo + " 为必填项。\r\n";

            if (!(this.SubList.Count == 0) == false) messageInfo = messageInfo + "材料列表不能为空记录 !\r\n ";
            foreach (StorageBillMatItem sr in this.SubList)
            {
                // A zero Amount1 skips the stock check entirely. Otherwise, for example, Amount1 5
                // with Amount 8 adds the over-stock message, while Amount 5 passes.
                if (sr.Amount1!=0 && sr.Amount1 < sr.Amount)
                    messageInfo = messageInfo + sr.MatName + "[" + sr.MatCode + "] 数量： " + sr.Amount.ToString() + " 不能大于库存数量:" + sr.Amount1.ToString() + " ! \r\n";
                if (sr.Amount < 0)
                    messageInfo = messageInfo + sr.MatName + "[" + sr.MatCode + "]量不能小于 0 !\r\n ";
            }
            if (!String.IsNullOrEmpty(messageInfo))
            {
                throw new Exception(messageInfo);
            }
            return true;
        }
        #endregion 业务实体内部方法
    }
    #endregion CustomMatOutStorageInnerLoanBillInstanceBiz<T>
}
