/*
 * Shows a project's quality acceptance division list in a detail control and lets the user copy
 * one project's divisions and paste them into another. The constructor docks the detail control in
 * the split container's right pane. On Shown, Copy and Paste items are added to the project tree's
 * context menu, and the project-change handler is wired and run once. Copy and paste act only when
 * the current project's Flag is L4 or L4X. CopyBizObject holds the copied list until a successful
 * paste clears it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using Jalvovia.BizSelect;
using Jalvovia.Dlg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Jalvovia.Core;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 项目质量验收窗体
    /// </summary>
    public class UnitProjectDivideForm : BasePrjQueryForm
    {
        private UnitPrjDivideCtl DetailControl;
        private ToolStripMenuItem menuItemCopy;
        private ToolStripMenuItem menuItemPaste;

        private UnitProjectList CopyBizObject = null;

        /// <summary>
        /// 构造方法
        /// </summary>
        public UnitProjectDivideForm()
        {            
            this.bar4.Visible = false;

            this.panel_Condition.Visible = false;


            // The detail control fills Panel2 of the split container.
            this.DetailControl = new UnitPrjDivideCtl();             
            this.DetailControl.Parent = this.splitContainer.Panel2;
            this.DetailControl.Dock = DockStyle.Fill;
            this.DetailControl.treeList1.OptionsView.AutoWidth = true;


            // The menu items and the BeforePrjChanged handler are created only on Shown, so
            // menuItemCopy and menuItemPaste stay null until then.
            this.Shown += new EventHandler(UnitProjectDivideForm_Shown);
        }

        void UnitProjectDivideForm_Shown(object sender, EventArgs e)
        {
            this.menuItemCopy = new ToolStripMenuItem();
            this.menuItemPaste = new ToolStripMenuItem();

            this.BuildingPrjControl.ContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.menuItemCopy, this.menuItemPaste });

            //
            // menuItemCopy
            //
            this.menuItemCopy.Name = "menuItemCopy";
            this.menuItemCopy.Size = new System.Drawing.Size(120, 22);
            this.menuItemCopy.Text = "复制质量验收划分";
            this.menuItemCopy.Click += new EventHandler(menuItemCopy_Click);

            //
            // menuItemPaste
            //
            this.menuItemPaste.Name = "menuItemPaste";
            this.menuItemPaste.Size = new System.Drawing.Size(120, 22);
            this.menuItemPaste.Text = "粘贴质量验收划分";
            // Paste starts disabled and is enabled only after a copy produces a non-empty list.
            this.menuItemPaste.Enabled = false;
            this.menuItemPaste.Click += new EventHandler(menuItemPaste_Click);

            this.DetailControl.SetContextMenuState();

            this.BeforePrjChanged += new EventHandler(UnitProjectDivideForm_PrjChanged);
            // Run once at once so the project current when the form is shown is loaded without
            // waiting for the event.
            UnitProjectDivideForm_PrjChanged(sender, e);
        }

        void menuItemCopy_Click(object sender, EventArgs e)
        {
            if (this.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4 || this.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4X)
            {
                if (this.CopyBizObject != null)
                    this.CopyBizObject = null;  

                // Only a snapshot with at least one division enables Paste. An empty list leaves
                // Paste disabled.
                this.CopyBizObject = this.DetailControl.Bizobject.Clone();

                if (this.CopyBizObject != null && this.CopyBizObject.Count > 0)
                    this.menuItemPaste.Enabled = true;
                else
                    this.menuItemPaste.Enabled = false;
            }
        }

        void menuItemPaste_Click(object sender, EventArgs e)
        {
            bool isProject = this.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4 || this.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4X;
            if (this.CopyBizObject != null && isProject)
            {
                // Pasting is refused when the target project already has any divisions, so copied
                // divisions are never merged into an existing list.
                if (this.DetailControl.Bizobject != null && this.DetailControl.Bizobject.Count > 0)
                {
                    MessageBox.Show("该项目已有质量验收划分，不能粘贴！");
                    return;
                }

                string prjId = this.Context.CurrPrjInfo.Id;
                string prjName = this.Context.CurrPrjInfo.Name;

                ThreadWaitForm frmWait = null;
                try
                {
                    frmWait = ThreadWaitForm.GetInstance("正在保存数据...");

                    // The held copy is cloned again before editing. Each division gets the target
                    // project's Id and name and a fresh Guid Id, so it does not reuse the source
                    // record's Id. It is then flagged with DoMarkAsNew.
                    UnitProjectList list = this.CopyBizObject.Clone();
                    foreach (UnitProjectDivide division in list)
                    {
                        division.PrjID = prjId;
                        division.PrjName = prjName;
                        division.Id = Guid.NewGuid().ToString();
                        division.DoMarkAsNew();
                    }
                    // Save's return value replaces the list and becomes the detail control's
                    // Bizobject.
                    list = list.Save();

                    this.DetailControl.Bizobject = list;

                    // After a successful paste the held copy is dropped and Paste is disabled. To
                    // paste into another project the user must copy again.
                    this.CopyBizObject.Clear();
                    this.CopyBizObject = null;
                    this.menuItemPaste.Enabled = false;
                }
                catch (Exception ex)
                {
                    // On failure the wait form is closed before the message box and set to null so
                    // the finally block does not end it a second time. CopyBizObject is kept, so
                    // Paste stays enabled for a retry.
                    if (frmWait != null)
                    {
                        frmWait.EndWaitForm();
                        frmWait = null;
                    }
                    MessageBox.Show("粘贴质量验收划分失败：" + ex.Message);
                }
                finally
                {
                    if (frmWait != null)
                        frmWait.EndWaitForm();
                }
            }
        }

        void UnitProjectDivideForm_PrjChanged(object sender, EventArgs e)
        {            
            bool isProject = this.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4 || this.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4X;
            if (isProject)
            {
                // Unsaved edits in the control's current list are saved before PrjId and PrjName
                // are reassigned. CanSave is true only for a non-null, dirty list.
                if (this.DetailControl.Bizobject != null && this.CanSave())
                {
                    this.DetailControl.Bizobject = this.DetailControl.Bizobject.Save();
                }
                ThreadWaitForm frmWait = null;
                try
                {
                    frmWait = ThreadWaitForm.GetInstance("正在更新数据...");
                    // These assignments sit inside the try so the wait form is ended even if one
                    // of them throws.
                    this.DetailControl.PrjId = this.Context.CurrPrjInfo.Id;
                    this.DetailControl.PrjName = this.Context.CurrPrjInfo.Name;

                    this.menuItemCopy.Enabled = true;
                }
                finally
                {
                    if (frmWait != null)
                        frmWait.EndWaitForm();
                }
            }
            else
            {
                // For a node that is not a project, PrjId is cleared and Copy is disabled. Paste
                // keeps its state, but its handler does nothing here because isProject is false.
                this.DetailControl.PrjId = null;
                this.menuItemCopy.Enabled = false;
            }
        }

        public override bool CanSave()
        {            
            if (this.DetailControl.Bizobject == null)
                return false;

            // Returns false when there is no list. Otherwise it reports whether the list has
            // unsaved changes.
            return this.DetailControl.Bizobject.IsDirty;
        }
    }
}
