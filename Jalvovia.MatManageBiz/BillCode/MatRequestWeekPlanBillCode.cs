/*
 * Supplies bill type ZJ and its caption to BaseMatBillCode, so weekly requirement plans for a
 * project without a numbering rule start at ZJ0001.
 */
namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 周需用计划编号
    /// </summary>
    public class MatRequestWeekPlanBillCode : BaseMatBillCode<MatRequestWeekPlanBillCode>
    {
        protected override string BillType
        {
            get { return "ZJ"; }
        }

        protected override string Caption
        {
            get { return "周需用计划"; }
        }
    }
}
