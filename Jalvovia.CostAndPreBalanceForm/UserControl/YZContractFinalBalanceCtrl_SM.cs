// Used by YZContractFinalBalanceForm_SM: the owner contract final balance card of the group mode over
// YZContractFinalBalanceInstanceBiz_SM, with its extra amounts and dates; the contract amount is kept in yuan.
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    [ToolboxItem(false)]
    public class YZContractFinalBalanceCtrl_SM : YZContractFinalBalanceCtrl
    {
        protected override List<KeyValuePair<string, string>> GetFields()
        {
            List<KeyValuePair<string, string>> list = base.GetFields();
            string[] fields = { "ZanDingMoney", "暂定金额", "YuLiuMoney", "预留金额", "JiaGongMatMoney", "甲供材金额",
                "ZhiBaoMoney", "质保金", "TuJianDate", "土建完工日期", "FangShuiDate", "防水完工日期" };
            for (int i = 0; i < fields.Length; i += 2)
                list.Insert(list.Count - 2, new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            return list;
        }

        protected override void SetContractMoney(decimal money)
        {
            BizObject.GetType().GetProperty("ContractMoney").SetValue(BizObject, money, null);
        }
    }
}
