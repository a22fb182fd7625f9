/*
 * Instance list form that builds an AllInstanceQueryListBizEx, wraps it in a
 * BaseInstanceQueryListCtrl, registers that as Ctrl and docks it to fill the split container's
 * second panel.
 */
using Jalvovia.Core;

namespace Jalvovia.BaseBizForm
{
     /// <summary>
    /// 流程实例的查询列表窗体基类
    /// </summary>
    public class CustomInstanceListFrom : BaseInstanceQueryListForm
    {
        public CustomInstanceListFrom()
        {
            AllInstanceQueryListBizEx biz = new AllInstanceQueryListBizEx();
            BaseInstanceQueryListCtrl iqCtrl = new BaseInstanceQueryListCtrl(biz);
            Ctrl = iqCtrl;

            iqCtrl.Parent = splitContainerControl1.Panel2;
            iqCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
  
        }
    }
}
