/*
 * Shows only the instances the current user created. The project tree panel is hidden and the
 * selected department serves as the current project.
 */
using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.BaseForm;
namespace Jalvovia.BaseBizForm
{
    public class SelfInstanceQueryListForm : CorpInstanceQueryListForm
    {
        public override bool InitForm()
        {
            // Offers every department available to the current function before the user chooses
            // one.
            Context.CurrDeptInfos = SelectDeptInfos.GetSelectAllDeptInfos(Context.CurrFunction.Id);
            bool ret = SelectDept();
            if (ret)
            {
                Context.CurrPrjInfo = Context.CurrDeptInfo;
            }

            splitContainerControl1.Panel1Collapsed = true;
            RefreshData();
            return ret;
        }

        /// <summary>
        /// 重写DoRefreshData，对数据裁减
        /// </summary>
        protected override bool DoRefreshData()
        {
            // Removes other users' items by id from the freshly loaded list while iterating a
            // copy. For example, three items of which one was created by someone else leave two.
            EditBizObject = AllInstanceModifyListBiz.GetByPrjIdAndFunId(Context.CurrPrjInfo.Id, Context.CurrFunction.Id);
            AllInstanceModifyListBiz cloneBiz = this.EditBizObject.Clone();

            foreach (InstanceItem info in cloneBiz)
            {
                //clone bizlist 不能直接删除bizlist的内容，得使用info.Id删除
                if (info.CreateUser != Context.CurrUserInfo.Name)
                    EditBizObject.Remove(info.Id);
            }
            return true;
        }
    }
}
