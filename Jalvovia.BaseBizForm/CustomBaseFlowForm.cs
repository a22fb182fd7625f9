/*
 * Flow form base that, given a record id, loads the entity T through BaseInfoBiz<T>.GetById under
 * a wait dialog and marks it read-only. If the load fails, a message is shown and the form closes
 * as soon as it loads. When the form closes after a save, it posts a window message to the owner's
 * active MDI child, or else to the owner itself, to tell that list to refresh.
 */
using System;
using Jalvovia.Core;
using Jalvovia.Dlg;
using System.Windows.Forms;
using Jalvovia.Platform;

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 自定义业务管理控件的流程窗体
    /// </summary>
    /// <typeparam name="T">业务对象类</typeparam>
    /// <typeparam name="C">业务管理控件</typeparam>
    public partial class CustomBaseFlowForm<T,C> : CustomFlowForm<T>
        where T : BaseInstanceBiz<T>
        where C : BaseModifyCtrl
    {
        private T Biz;

        #region 构造函数
        /// <summary>
        /// An empty id skips loading and leaves Biz null.
        /// </summary>
        public CustomBaseFlowForm():this(string.Empty,null)
        {
            
        }

        public CustomBaseFlowForm(string _ID, MyContext _myContext)
        {
            Biz = null;
            this.Context = _myContext;//如果MDI方式有DoMainClient时要注意检查 上下文.当前部门信息是否需要重新获取
                       
            if (!string.IsNullOrEmpty(_ID))
            {
                //获取实体业务数据
                ThreadWaitForm dlg = null;
                try
                {
                    dlg = ThreadWaitForm.GetInstance("正在获取数据...");
                    Biz = BaseInfoBiz<T>.GetById(_ID);
                    if (Biz != null)//意味着数据库中有这个业务ID对应的记录
                        Biz.ReadOnly = true;
                }
                catch (Exception)
                {
                    MessageBox.Show("业务数据获取失败!");
                    // Closing waits for Load because the form is still being constructed. The
                    // early return also leaves the Shown handler unattached.
                    this.Load += delegate { this.Close(); };
                    return;
                }
                finally
                {
                    if (dlg != null)
                        dlg.EndWaitForm();
                }
            }
            this.Shown += new System.EventHandler(CustomContractFlowForm_Shown);
        }



        protected override void FlowForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.FlowForm_FormClosing(sender, e);
            if (DataSaved && this.Owner != null && this.Owner.ActiveMdiChild != null)
            {//通知工作区列表刷新数据
                Win32.PostMessage(this.Owner.ActiveMdiChild.Handle, 0x500, 0xA8, 0xCABA);
                // Cleared after posting, so the refresh message goes out once per save.
                DataSaved = false;
            }
            else if (DataSaved && this.Owner != null)
            {
                Win32.PostMessage(this.Owner.Handle, 0x500, 0xA8, 0xCABA);
                DataSaved = false;
            }

        }
        #endregion
    }
}
