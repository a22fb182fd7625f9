/*
 * Hosts a YzContractQueryCtrl_BY list over a YZContractQueryList_BY biz object, with
 * YZContractQueryItem_BY as the row type, docked to fill the right panel of the inherited
 * Container1.
 */
using Jalvovia.BaseBizForm;

namespace Jalvovia.Contract.Form
{
    public class YZContractQueryListForm_BY : CustomQueryListForm
    {
        public YZContractQueryListForm_BY()
        {
            //构造对象
            YZContractQueryList_BY biz = new YZContractQueryList_BY();
            YzContractQueryCtrl_BY ctrl = new YzContractQueryCtrl_BY(biz);
            ctrl.InitForm(typeof(YZContractQueryItem_BY));
            //设定列表控件
            this.Ctrl = ctrl;
            this.Ctrl.BizObject = biz;
            //显示
            Ctrl.Parent = this.Container1.Panel2;
            Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
