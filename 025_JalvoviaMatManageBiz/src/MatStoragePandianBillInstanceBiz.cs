using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 库存盘点单：明细为 StoragePandianMatItem，盘盈单、盘亏单由其生成
    /// </summary>
    [Serializable]
    public class MatStoragePandianBillInstanceBiz : CustomMatStoragePandianBillInstanceBiz<MatStoragePandianBillInstanceBiz>
    {
    }
}
