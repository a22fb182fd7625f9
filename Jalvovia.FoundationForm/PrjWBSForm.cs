/*
 * Hosts a WBS breakdown editor for the selected project and adds right-click commands to fill it
 * by importing tasks from a Microsoft Project .mpp file or by copying one project's breakdown into
 * another. The breakdown list lives in the Bizobject of the embedded PrjWBSDivideCtl, and import,
 * paste, delete-all, save and the dirty check all read or replace it. When the selected project
 * changes, the editor is pointed at the new project only for L4 or L4X projects, and pending edits
 * are saved first. The context menu items are created in the Shown handler, not in the
 * constructor. CopyBizObject carries a cloned list from a copy to a later paste.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Dlg;
using System.Reflection;
using Microsoft.Office.Interop.MSProject;
using Jalvovia.FoundationBiz;
using Jalvovia.Core;
using Jalvovia.Platform.Security;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;

namespace Jalvovia.FoundationForm
{
    public class PrjWBSForm : BasePrjQueryForm
    {
        /// <summary>
        /// Embedded editor whose Bizobject is the current project's breakdown list; a null or empty
        /// list is what lets import and paste proceed.
        /// </summary>
        private PrjWBSDivideCtl PrjWBSCtl;

        private ToolStripMenuItem menuImportFromPrj;
        private ToolStripMenuItem menuImportFromTemplate;
        private ToolStripMenuItem menuItemCopy;
        private ToolStripMenuItem menuItemPaste;
        private ToolStripMenuItem menuItemDeleteAll;

        /// <summary>
        /// A new dialog is created for each import and disposed once the chosen file name has been
        /// read.
        /// </summary>
        private OpenFileDialog openFileDialog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        ///  布局容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //复制的临时对象
        ProjectWBSList CopyBizObject = null;

        /// <summary>
        /// Hides the inherited condition bar and panel and docks the WBS editor into the right-hand
        /// panel of the split container.
        /// </summary>
        public PrjWBSForm()
        {
            InitializeComponent();

            this.bar4.Visible = false;
            this.panel_Condition.Visible = false;

            PrjWBSCtl = new PrjWBSDivideCtl();
            PrjWBSCtl.Parent = this.splitContainer.Panel2;
            PrjWBSCtl.Dock = DockStyle.Fill;
            // The editor is repointed only through this event, so until a project is chosen it has
            // no project id.
            this.BeforePrjChanged += new EventHandler(PrjPrjWBSCtl_PrjChanged);
            this.KeyPreview = true;
            // KeyPreview lets the form see key presses before the focused control.
            Shown += new EventHandler(PrjWBSForm_Shown);
        }

        /// <summary>
        /// Appends the import, template, copy and paste items to the project control's context menu
        /// each time Shown is raised.
        /// </summary>
        void PrjWBSForm_Shown(object sender, EventArgs e)
        {
            menuImportFromPrj = new ToolStripMenuItem();
            menuImportFromTemplate = new ToolStripMenuItem();
            menuItemCopy = new ToolStripMenuItem();
            menuItemPaste = new ToolStripMenuItem();
            this.BuildingPrjControl.ContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.menuImportFromPrj, this.menuImportFromTemplate, menuItemCopy, menuItemPaste });
            
            this.menuImportFromPrj.Name = "menuItemInput";
            this.menuImportFromPrj.Size = new System.Drawing.Size(120, 22);
            this.menuImportFromPrj.Text = "从Project文件导入...";
            this.menuImportFromPrj.Click += new System.EventHandler(this.menuImportFromPrj_Click);

            this.menuImportFromTemplate.Name = "menuImportFromTemplate";
            this.menuImportFromTemplate.Size = new System.Drawing.Size(120, 22);
            this.menuImportFromTemplate.Text = "从数据库模板导入...";
            this.menuImportFromTemplate.Click += new System.EventHandler(this.menuImportFromTemplate_Click);

            this.menuItemCopy.Name = "menuItemCopy";
            this.menuItemCopy.Size = new System.Drawing.Size(120, 22);
            this.menuItemCopy.Text = "复制WBS拆解";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);

            this.menuItemPaste.Name = "menuItemPaste";
            this.menuItemPaste.Size = new System.Drawing.Size(120, 22);
            this.menuItemPaste.Text = "粘贴WBS拆解";
            // Paste stays disabled until a copy has stored a list with at least one unit.
            menuItemPaste.Enabled = false;
            this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);

        }

        

        private void menuImportFromPrj_Click(object sender, EventArgs e)
        {
            // Import only fills an empty breakdown; an existing list with any units blocks it.
            if (PrjWBSCtl.Bizobject != null && PrjWBSCtl.Bizobject.Count > 0)
            {
                MessageBox.Show("该项目已有WBS拆解，不能再导入！");
                return;
            }

            openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "打开(Open)";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Project文件(*.mpp)|*.mpp";
            openFileDialog.ValidateNames = true;
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            DialogResult result = openFileDialog.ShowDialog();
            // The file name is read before the dialog is disposed.
            string strFileName = openFileDialog.FileName;
            openFileDialog.Dispose();
            // DoEvents lets the screen repaint after the dialog closes and before the progress
            // window appears.
            System.Windows.Forms.Application.DoEvents();
            if (result != DialogResult.OK)
            {
                return;
            }

            WaitProgressFrm WaitProgFrm = new WaitProgressFrm(this);
            WaitProgFrm.StartPosition = FormStartPosition.CenterScreen;
            WaitProgFrm.Show();
            System.Windows.Forms.Application.DoEvents();
            try
            {
                // Starts Microsoft Project through COM and opens the file read-only, with its
                // resource pool opened read-only as well.
                ApplicationClass application = new ApplicationClass();
                application.FileOpen(strFileName, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, PjPoolOpen.pjPoolReadOnly, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                ProjectWBSList _ProjList = new ProjectWBSList();

                int ProgPosition = 0;
                // Every project open in that instance is walked, and the progress count restarts
                // at zero for each one.
                foreach (Microsoft.Office.Interop.MSProject.Project Prj in application.Projects)
                {
                    ProgPosition = 0;
                    foreach (Task task in Prj.Tasks)
                    {
                        // Null entries in Tasks, which stand for blank rows, are skipped and do
                        // not advance the progress.
                        if (task != null)
                        {
                            ProjectWBSUnit Item = ProjectWBSUnit.CreateChildItem(Prj.WBS);

                            Item.Code = task.ID.ToString();
                            Item.Wbs = task.WBS;
                            // The parent WBS is the code with its last segment removed: "1.2.3"
                            // gives "1.2", and a top-level code such as "4" gives an empty parent.
                            if (Item.Wbs.Contains("."))
                            {
                                int iIndex = Item.Wbs.LastIndexOf(".");
                                string strPWbs = Item.Wbs.Substring(0, iIndex);
                                Item.Pwbs = strPWbs;
                            }
                            else
                            {
                                Item.Pwbs = "";
                            }
                            Item.Name = task.Name;
                            Item.Remark = task.Notes;
                            Item.PrjID = Context.CurrPrjInfo.Id;
                            Item.PrjName = Context.CurrPrjInfo.Name;
                            _ProjList.Add(Item);
                            ProgPosition = ProgPosition + 1;

                            // Integer percentage, multiplied before dividing: the 3rd of 12 tasks
                            // gives 3*100/12 = 25.
                            WaitProgFrm.Position = ProgPosition * 100 / Prj.Tasks.Count;
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }
                // The built list is shown first, then saved, and the list returned by Save
                // replaces it in the editor.
                this.PrjWBSCtl.Bizobject = _ProjList;
                WaitProgFrm.Prompt = "请稍等....";
                System.Windows.Forms.Application.DoEvents();
                PrjWBSCtl.Bizobject = PrjWBSCtl.Bizobject.Save();
            }
            catch (Exception ex)
            {
                // Any failure in automation, mapping or saving ends up here, and the progress
                // window is still disposed in finally.
                MessageBox.Show("导入失败：" + ex.Message);
            }
            finally
            {
                WaitProgFrm.Dispose();
            }

        }

        private void menuImportFromTemplate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 复制WBS拆解
        /// </summary>
        private void menuItemCopy_Click(object sender, EventArgs e)
        {
            // Copying works only when the current project's flag is L4 or L4X; for other projects
            // the click does nothing.
            if (base.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4 || base.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4X)
            {
                if (PrjWBSCtl.Bizobject == null)
                    return;
                if (this.CopyBizObject != null)
                    this.CopyBizObject = null;
                // The stored copy is the Clone result, with each unit's Status then reset to 0.
                this.CopyBizObject = PrjWBSCtl.Bizobject.Clone();
                foreach (ProjectWBSUnit info in CopyBizObject)
                {
                    info.Status = 0;
                }
                // Paste is enabled only when the copy holds at least one unit.
                if (this.CopyBizObject != null && this.CopyBizObject.Count > 0)
                    this.menuItemPaste.Enabled = true;
                else
                    this.menuItemPaste.Enabled = false;
            }
        }

        /// <summary>
        /// 粘贴WBS拆解
        /// </summary>
        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            // Paste needs a stored copy, an L4 or L4X target, and an empty breakdown in the target
            // project.
            bool state = base.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4 || base.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4X;
            if (this.CopyBizObject != null && state)
            {
                if (PrjWBSCtl.Bizobject != null && PrjWBSCtl.Bizobject.Count > 0)
                {
                    MessageBox.Show("该项目已有WBS拆解，不能粘贴！");
                    return;
                }
                string projGuid = Context.CurrPrjInfo.Id;
                string projName = Context.CurrPrjInfo.Name;
                ThreadWaitForm frm = null;
                try
                {
                    frm = ThreadWaitForm.GetInstance("正在保存数据...");
                    // Cloning again keeps CopyBizObject intact while each unit is given the
                    // current project's id and name and a fresh GUID Id, and is marked new before
                    // saving.
                    ProjectWBSList data = CopyBizObject.Clone();
                    foreach (ProjectWBSUnit info in (IEnumerable<ProjectWBSUnit>)data)
                    {
                        (info as EditTreeChildItem<ProjectWBSUnit>).PrjID = projGuid;
                        (info as EditTreeChildItem<ProjectWBSUnit>).PrjName = projName;
                        (info as BaseInfoBiz<ProjectWBSUnit>).Id = System.Guid.NewGuid().ToString();
                        (info as BaseInfoBiz<ProjectWBSUnit>).DoMarkAsNew();
                    }
                    // Only after a successful save is the copy cleared and paste disabled, so a
                    // failed save keeps the copy available for another try.
                    data = data.Save();
                    PrjWBSCtl.Bizobject = data;
                    this.CopyBizObject.Clear();
                    this.CopyBizObject = null;
                    menuItemPaste.Enabled = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("粘贴失败：" + ex.Message);
                }
                finally
                {
                    // frm stays null if GetInstance throws, so the wait form is closed only when
                    // one was obtained.
                    if (frm != null)
                        frm.EndWaitForm();
                }
            }
        }

        /// <summary>
        /// This adds a delete-all menu item only for holders of the 数据管理员 role.
        /// </summary>
        private void SuperPower()
        {
            if (!Context.CurrRoleInfos.ExistRole("数据管理员"))
            {
                return;
            }

            menuItemDeleteAll = new ToolStripMenuItem();

            this.BuildingPrjControl.ContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.menuItemDeleteAll });

            this.menuItemDeleteAll.Name = "menuItemDeleteAll";
            this.menuItemDeleteAll.Size = new System.Drawing.Size(120, 22);
            this.menuItemDeleteAll.Text = "删除所有WBS...";
            this.menuItemDeleteAll.Click += new System.EventHandler(this.menuItemDeleteAll_Click);
        }

        /// <summary>
        /// The confirmation defaults to Cancel, the second button, so pressing Enter does not
        /// delete.
        /// </summary>
        private void menuItemDeleteAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要删除？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }
            // All units are deleted through the list, then the editor's list is set to null, which
            // lets a later import or paste fill the project again.
            PrjWBSCtl.Bizobject.DeleteAll();
            PrjWBSCtl.Bizobject = null;
        }

        /// <summary>
        /// BasePrjQueryForm sets Context to the chosen project before it raises BeforePrjChanged.
        /// Any dirty breakdown is saved before the control is pointed at the new project.
        /// </summary>
        private void PrjPrjWBSCtl_PrjChanged(object sender, EventArgs e)
        {
            // For L4 or L4X projects, unsaved edits are saved before the editor's PrjId and
            // PrjName change; for any other level PrjId is set to null.
            if (base.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4 || base.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4X)
            {
                Jalvovia.Dlg.ThreadWaitForm frm = Jalvovia.Dlg.ThreadWaitForm.GetInstance("正在加载数据...");
                if (PrjWBSCtl.Bizobject != null && CanSave())
                {
                    Save();
                }
                PrjWBSCtl.PrjId = Context.CurrPrjInfo.Id;
                PrjWBSCtl.PrjName = Context.CurrPrjInfo.Name;
                frm.EndWaitForm();
            }
            else
            {
                PrjWBSCtl.PrjId = null;
            }
        }

        /// <summary>
        /// Reports that saving is possible only when a breakdown list exists and is dirty;
        /// PrjChanged uses this to decide whether to save before switching.
        /// </summary>
        public override bool CanSave()
        {
            if (PrjWBSCtl.Bizobject == null)
                return false;
            return PrjWBSCtl.Bizobject.IsDirty;
        }
    }
}
