/*
 * Material request plan control variant that relabels three captions through an InitForm override,
 * which both constructors call.
 */
namespace Jalvovia.MatManageForm
{
    public class MatRequestPlanCtrl_selranex : MatRequestPlanCtrl
    {

        public MatRequestPlanCtrl_selranex()
        {
            InitForm();
        }

        public MatRequestPlanCtrl_selranex(object obj)
            : base(obj)
        {
            InitForm();
        }

        /// <summary>
        /// 初始化显示
        /// </summary>
        public override void InitForm()
        {
            // The base setup runs first, so the three captions set below replace any text it gives
            // these labels.
            base.InitForm();
            labelControl7.Text = "审核";
            labelControl8.Text = "申请人";
            labelControl15.Text = "批准";
        }
    }
}
