/*
 * Hosts one editing control inside a workflow form and hands printing to added services.
 * AddWinPart sizes the form around the control and docks it into panel_Main. Rebind, ApplyEdit,
 * the pre-change and pre-save hooks and SetActionState then pass the business object, pending
 * edits and the read-only state to that control alongside the base form. Print and Preview use the
 * most recently added service that implements IPrint. NoSaveXmlCustomFlowForm hides the save
 * button and lets commit act in its place.
 */
using System;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using Jalvovia.BaseBizForm.Interface;

namespace Jalvovia.BaseBizForm
{
    public class CustomFlowForm<T> : FlowForm<T>, IPrint where T : BaseInstanceBiz<T>
    {
        /// <summary>
        ///   附加的窗口功能
        /// </summary>
        protected BaseModifyCtrl WinPart;
        /// <summary>
        ///   服务列表
        /// </summary>
        protected List<IFormService> ServiceList = new List<IFormService>();
        #region 
        /// <summary>
        ///   添加窗口部件
        /// </summary>
        /// <param   name="Ctrl"></param>
        protected virtual void AddWinPart(BaseModifyCtrl Ctrl)
        {
            // The form is resized before docking because Dock = Fill would then overwrite Ctrl's
            // size. For example, a 600-wide form with a 400-wide panel and a 500-wide control
            // becomes 600 + 500 - 400 + 4 = 704.
            Width = Width + Ctrl.Width - panel_Main.Width + 4;
            Height = Height + Ctrl.Height - panel_Main.Height + 4;
            Ctrl.Parent = panel_Main;
            WinPart = Ctrl;
            WinPart.Dock = DockStyle.Fill;
        }
        /// <summary>
        ///   添加服务
        /// </summary>
        /// <param   name="Service"></param>
        public void AddService(IFormService Service)
        {
            ServiceList.Add(Service);
        }
        /// <summary>
        /// 重写基类打印方法
        /// </summary>
        /// <returns></returns>
        public override bool CanPrint()
        {
            // The template path comes from the runtime type's full name, so a type A.B needs
            // StartupPath\report\A.B.Repx. Printing is allowed only when an object is loaded and
            // committed and that file exists.
            string reportFile = Application.StartupPath + @"\report\" + this.GetType().FullName + ".Repx";
            if (BizObject != null && BizObject.IsCommited && File.Exists(reportFile))
            {
                return true;
            }
            return false;
        }
        public override void BeforeBizObjectChange()
        {
            if (WinPart != null)
                WinPart.ApplyEdit();
        }
        protected virtual void DoBeforeSaveBizData()
        {
            if (WinPart != null)
                WinPart.ApplyEdit();
        }
        public override void Rebind()
        {
            if (WinPart != null)
            {
                // The part gets the current object before the base form rebinds, so both show the
                // same instance.
                WinPart.BizObject = BizObject;
                WinPart.Rebind();
            }
            base.Rebind();
        }
        public override void SetActionState()
        {
            base.SetActionState();
            if (WinPart != null)
                WinPart.ReadOnly = !CanModify();
        }
        public override void ApplyEdit()
        {
            // The part's edits are pushed into the object before the base form applies its own.
            if (WinPart != null)
                WinPart.ApplyEdit();
            base.ApplyEdit();
        }
        #endregion

        /// <summary>
        /// 按窗体的打印模板(Report\窗体类型名.repx)预览单据数据
        /// </summary>
        protected virtual bool DoPrintTemp()
        {
            return new BizPrint(this).Preview();
        }

        #region 别实现的接口方法
        /// <summary>
        /// 打印
        /// </summary>
        public override bool Print()
        {
            // The loop runs backwards, so the last IPrint service added wins. With none added, an
            // exception is thrown.
            for (int i = ServiceList.Count - 1; i >= 0; i--)
            {
                if (ServiceList[i] is IPrint)
                    return (ServiceList[i] as IPrint).Print();
            }
            throw new Exception("不支持打印服务");
        }
        /// <summary>
        /// 打印预览
        /// </summary>
        public override bool Preview()
        {
            for (int i = ServiceList.Count - 1; i >= 0; i--)
            {
                if (ServiceList[i] is IPrint)
                    return (ServiceList[i] as IPrint).Preview();
            }
            throw new Exception("不支持打印服务");
        }
        #endregion

        #region 覆盖基类方法
        protected override void FlowForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.FlowForm_FormClosing(sender, e);
            // The message goes only after a save, to the owner's active MDI child if there is one,
            // otherwise to the owner. Clearing DataSaved stops a second post for the same save.
            if (DataSaved && Owner != null && Owner.ActiveMdiChild != null)
            {
                Win32.PostMessage(Owner.ActiveMdiChild.Handle, 0x500u, 168, 51898);
                DataSaved = false;
            }
            else if (DataSaved && Owner != null)
            {
                Win32.PostMessage(Owner.Handle, 0x500u, 168, 51898);
                DataSaved = false;
            }
        }
        #endregion

    }

    public class NoSaveXmlCustomFlowForm<T> : CustomFlowForm<T> where T : BaseInstanceBiz<T>
    {
        public NoSaveXmlCustomFlowForm()
        {
            btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;//隐藏保存按钮
            btCommit.Caption = "保存";//修改提交按钮文字
        }

        /// <summary>
        /// Commit is enabled exactly when the base form would allow a save.
        /// </summary>
        public override bool CanCommit()
        {
            return base.CanSave();
        }
    }
}
