/*
 * Edit window for subcontract detail lists. A FenbaoContractDetailListModifyCtrl fills the main
 * panel, and the form's save logic works on the control's BizObject through CSLA interfaces.
 * InitForm first asks for a department, and only on success passes the context to the control and
 * rebinds. CanSave requires a loaded, dirty object plus the base form's modify rights. Closing
 * with unsaved changes prompts to save, discard or cancel.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm
{
    /// <summary>
    /// 分包合同明细修改窗口
    /// </summary>
    public class FenbaoContractDetailListModifyForm : BaseModifyForm
    {
        private BaseModifyCtrl Ctrl = null;
        public FenbaoContractDetailListModifyForm()
        {
            Ctrl = new UserControl.FenbaoContractDetailListModifyCtrl();
            Ctrl.Parent = panel_Main;
            Ctrl.Dock = DockStyle.Fill;
            Ctrl.Context = this.Context;
            Ctrl.Parent = this.panel_Main;
            Ctrl.Dock = DockStyle.Fill;

            // Only the toolbar and the control remain visible; every listed toolbar button is
            // forced visible except btSave, which is hidden.
            this.panel_Title.Visible = false;
            this.panel_Condition.Visible = false;

            this.btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btPostil.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btFiles.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.FormClosing += new FormClosingEventHandler(FlowForm_FormClosing);

        }


        /// <summary>
        /// SetActionState runs after the control rebinds so the toolbar reflects the object now
        /// shown.
        /// </summary>
        public override void Rebind()
        {
            Ctrl.Rebind();
            SetActionState();
        }

        /// <summary>
        /// True only when an object is loaded, its ITrackStatus reports IsDirty, and base.CanModify
        /// allows edits; e.g. a freshly loaded, unchanged object yields false.
        /// </summary>
        public override bool CanSave()
        {
            if (Ctrl.BizObject == null) { return false; }
            if (!((Ctrl.BizObject as Csla.Core.ITrackStatus).IsDirty && base.CanModify()))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// With no object loaded there is nothing to modify, whatever the base rights say.
        /// </summary>
        public override bool CanModify()
        {
            if (Ctrl.BizObject == null) { return false; }
            return base.CanModify();
        }

        protected override bool DoSave()
        {
            try
            {
                // CSLA's Save returns a new instance, so the result replaces BizObject; keeping
                // the old reference would leave the control on a stale object. On any exception
                // the full text is shown, the object stays as it was and false is returned.
                Ctrl.BizObject = (Ctrl.BizObject as Csla.Core.ISavable).Save();
                Ctrl.Rebind();
                SetActionState();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "保存时发生错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
            }
        }

        public override bool InitForm()
        {
            // If no department is selected, nothing is bound and false goes back to the caller.
            bool Result =SelectDept();
            if (Result)
            {
                Ctrl.Context = this.Context;
                Rebind();
            }
            return Result;
        }  


        /// <summary>
        /// Prompts only when CanSave is true. Yes saves and keeps the window open if the object is
        /// still dirty afterwards, e.g. when DoSave caught an error. No closes without saving, and
        /// Cancel keeps the window open.
        /// </summary>
        protected virtual void FlowForm_FormClosing(Object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            if (this.CanSave())
            {
                switch (MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        this.Save();
                        e.Cancel = this.CanSave();
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

    }
}
