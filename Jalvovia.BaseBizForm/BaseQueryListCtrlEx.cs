/*
 * Two list query controls that differ in what Rebind puts into bindingSource1. The plain version
 * hides the OK button and binds BizObject itself. The generic version initialises the form for
 * type C, binds the object's ResultList property and shows its statistics period in Edit_Month.
 */
using Jalvovia.Core.Interface;
using Jalvovia.Platform;
using Jalvovia.Core;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 列表窗体的QueryControl,用于查询带有列表属性的首尾档业务实体
    /// 并浏览首尾档信息
    /// </summary>
    public class BaseQueryListCtrlEx : BaseQueryListCtrl
    {
        public BaseQueryListCtrlEx()
        {
            this.btOk.Visible = false;
        }


        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                // A null BizObject swaps the source for an empty string, so the previous object is
                // no longer bound.
                this.bindingSource1.DataSource = "";
            }
            else
            {
                this.bindingSource1.DataSource = this.BizObject;
            }
        }
    }

    /// <summary>
    /// 列表窗体的QueryControl,用于查询带有列表属性的首尾档业务实体
    /// 并浏览首尾档信息
    /// </summary>
    public class BaseQueryListCtrlEx<C> : BaseQueryListCtrl
    {
        public BaseQueryListCtrlEx()
        {
            InitForm(typeof(C));
        }

        //绑定对象到控件
        public override void Rebind()
        {
            if (this.BizObject == null)
            {
                this.bindingSource1.DataSource = "";
                Edit_Month.Text = "";
            }
            else
            {
                // Preconditions: the object implements IStatPeriod and has a public property named
                // ResultList, which is read by reflection. The list, not the object, becomes the
                // data source.
                Edit_Month.Text = (this.BizObject as IStatPeriod).GetStatPeriod().DisplayName; 
                this.bindingSource1.DataSource = this.BizObject.GetType().GetProperty("ResultList").GetValue(this.BizObject, null);
            }
        }
    }
}
