/*
 * Builds a two-pane WBS editing screen at run time: a dictionary-directory tree on the left and a
 * WBS control on the right, where focusing a tree node loads that node's WBS through the
 * right-hand control. The Shown handler creates both controls, so anything that touches them must
 * run after the form is first shown. Importing reads every task from a Project file through COM
 * interop, turns each into a WBS unit, saves the whole list in one call and hands the saved result
 * back to the WBS control. Whether the form can save depends only on that control's business
 * object being dirty.
 */
using System;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Microsoft.Office.Interop.MSProject;

using Csla;

using Jalvovia.Platform.Security;
using Application = System.Windows.Forms.Application;
namespace Jalvovia.FoundationForm
{
    public partial class WBSTemplateForm : BaseModifyForm
    {
        public WBSTemplateForm()
        {
            // InitializeComponent must run first, since it is what sets up panel_Title before the
            // next lines hide it.
            InitializeComponent();

            this.bar4.Visible = false;
            this.panel_Title.Visible = false;
        }
        private void PrjWBSForm_Shown(object sender, EventArgs e)
        {
            // The tree is built here rather than in InitializeComponent, so dictDir stays null
            // until the first Shown event.
            this.dictDir = new TreeEditCtl<DictionaryDirInfos,DictionaryDirInfo>();
            this.dictDir.Bizobject = EditTreeList<DictionaryDirInfos, DictionaryDirInfo>.Get("");
            // The permission checks run once, so the controls do not follow later changes in
            // CanModify or CanNew.
            this.dictDir.CanModify = CanModify();
            this.dictDir.CanNew = CanNew();
            this.dictDir.Parent = this.splitContainerControl1.Panel1;
            // set image list
            this.dictDir.treeList1.ExpandAll();
            dictDir.treeList1.SelectImageList = Jalvovia.Dlg.ImageListUnion.GetInstance().ImageList1;
            dictDir.Dock = DockStyle.Fill;
            dictDir.treeList1.OptionsSelection.MultiSelect = false;


            // Each change of focus in the tree passes the focused node's id to the WBS control.
            dictDir.OnTreeFocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);

            
            this.PrjWBSCtl = new PrjWBSDivideCtl();
            this.PrjWBSCtl.CanModify = this.CanModify();
            this.PrjWBSCtl.CanNew = this.CanNew();
            this.PrjWBSCtl.Parent = this.splitContainerControl1.Panel2;
            this.PrjWBSCtl.Dock = DockStyle.Fill;
            // Loads the WBS for the node focused at start-up. This call has to follow the creation
            // of PrjWBSCtl, because the handler dereferences it. The null event argument works
            // because the handler never reads it.
            this.treeList1_FocusedNodeChanged(this, null);

            this.menuImportFromPrj = new ToolStripMenuItem();
            this.menuImportFromTemplate = new ToolStripMenuItem();

            // menuItemInput
            this.menuImportFromPrj.Name = "menuItemInput";
            this.menuImportFromPrj.Size = new System.Drawing.Size(120, 22);
            this.menuImportFromPrj.Text = "从Project文件导入...";
            this.menuImportFromPrj.Click += new System.EventHandler(this.menuImportFromPrj_Click);

            //
            // menuImportFromTemplate
            // 
            this.menuImportFromTemplate.Name = "menuImportFromTemplate";
            this.menuImportFromTemplate.Size = new System.Drawing.Size(120, 22);
            this.menuImportFromTemplate.Text = "从数据库模板导入...";
            this.menuImportFromTemplate.Click += new System.EventHandler(this.menuImportFromTemplate_Click);

            // The delete-all item and its click action are made only for holders of the 数据管理员
            // role. For every other user there is no such item.
            if (Context.CurrRoleInfos.ExistRole("数据管理员"))
            {
                this.menuItemDeleteAll = new ToolStripMenuItem();
                this.menuItemDeleteAll.Name = "menuItemDeleteAll";
                this.menuItemDeleteAll.Size = new System.Drawing.Size(120, 22);
                this.menuItemDeleteAll.Text = "删除所有WBS...";
                this.menuItemDeleteAll.Click += new System.EventHandler(this.menuItemDeleteAll_Click);
            }
        }

        private void menuImportFromPrj_Click(object sender, EventArgs e)
        {
            // Each click creates a new dialog. FileName is read before Dispose so that the path
            // survives the dialog being disposed.
            openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "打开(Open)";
            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Project文件(*.mpp)|*.mpp";
            openFileDialog.ValidateNames = true;
            openFileDialog.CheckFileExists = true;
            openFileDialog.CheckPathExists = true;
            DialogResult dialog = openFileDialog.ShowDialog();
            string fileName = openFileDialog.FileName;
            openFileDialog.Dispose();
            // Lets the form repaint after the dialog closes and before the long import starts.
            Application.DoEvents();

            if (dialog == DialogResult.OK)
            {
                
                WaitProgressFrm waitProgressFrm = new WaitProgressFrm(this);
                waitProgressFrm.StartPosition = FormStartPosition.CenterScreen;
                waitProgressFrm.Show();
                Application.DoEvents();

                try
                {
                    ApplicationClass projEx = new ApplicationClass();
                    // The second argument opens the file read-only, and the pool is opened
                    // read-only as well.
                    projEx.FileOpen(fileName, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, PjPoolOpen.pjPoolReadOnly, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                    ProjectWBSList parent = new ProjectWBSList();

                    Task task;
                    ProjectWBSUnit item;
                    int index;
                    string pCode;

                    // Loops over every project open in this Project instance, not only over the
                    // file just chosen.
                    foreach (Project itemProj in projEx.Projects)
                    {
                        // i counts only non-null tasks and is reset for each project, so the
                        // progress bar starts again for each one.
                        int i = 0;
                        foreach (object obj in itemProj.Tasks)
                        {
                            task = obj as Task;
                            if (task != null)
                            {

                                item = ProjectWBSUnit.CreateChildItem(itemProj.WBS);
                                item.Code = task.ID.ToString();
                                item.Wbs = task.WBS;
                                // The parent WBS is the task's WBS with its last segment removed.
                                // For example, "1.2.3" has its last dot at index 3, so Pwbs
                                // becomes "1.2". A top-level "1" has no dot, so its Pwbs is empty.
                                if (!item.Wbs.Contains("."))
                                    item.Pwbs = "";
                                else
                                {
                                    index = item.Wbs.LastIndexOf(".");
                                    pCode = item.Wbs.Substring(0, index);
                                    item.Pwbs = pCode;
                                }
                                item.Name = task.Name;
                                item.Remark = task.Notes;

                                // Every imported item gets the current context project's id and
                                // name, whatever project the file describes.
                                item.PrjID = this.Context.CurrPrjInfo.Id;
                                item.PrjName = this.Context.CurrPrjInfo.Name;

                                parent.Add(item);
                                
                                i++;
                                // This uses integer percentage arithmetic: 3 of 8 tasks gives
                                // 300/8 = 37. Tasks.Count also counts entries skipped as null, so
                                // the bar can stop below 100.
                                waitProgressFrm.Position = (i * 100 / itemProj.Tasks.Count);
                                Application.DoEvents();
                            }

                        }
                    }
                    // Nothing is saved until the loop ends. The saved list that Save returns
                    // replaces the control's object. Any exception in opening, reading or saving
                    // ends up in the message box below.
                    PrjWBSCtl.Bizobject = parent.Save();
                    waitProgressFrm.Prompt = "请稍等....";
                    Application.DoEvents();
                }
                catch(Exception ex)
                {
                    MessageBox.Show("导入失败：" + ex.Message);
                }
                finally
                {
                    // The wait form is disposed whether the import succeeds or fails.
                    waitProgressFrm.Dispose();
                }
            }
        }

        private void menuImportFromTemplate_Click(object sender, EventArgs e)
        {
        }

        private void menuItemDeleteAll_Click(object sender, EventArgs e)
        {
            // Button2 (Cancel) is the default, and any answer other than OK leaves the data
            // untouched.
            if (MessageBox.Show("确定要删除？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.OK) return;
            PrjWBSCtl.Bizobject.DeleteAll();
            // Clearing the reference makes CanSave return false until new data is loaded.
            PrjWBSCtl.Bizobject = null;
        }

        private void PrjPrjWBSCtl_PrjChanged(object sender, EventArgs e)
        {
            /*
             * 2008.12.3增加项目状态为开工的平台能编辑WBS
             */
            if (this.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4 || this.Context.CurrPrjInfo.Flag == (int)DEPT_LAYER.L4X)
            {
                ThreadWaitForm frm = ThreadWaitForm.GetInstance("正在加载数据...");

                // Pending edits are saved only when there is a dirty object. The save runs before
                // PrjId changes, while the control still holds the previous project's data.
                if (this.PrjWBSCtl.Bizobject != null && CanSave())
                {
                    this.Save();
                }

                PrjWBSCtl.PrjId = this.Context.CurrPrjInfo.Id;
                PrjWBSCtl.PrjName = this.Context.CurrPrjInfo.Name;
                frm.EndWaitForm();
            }
            else
            {
                // For any other flag value the control is left with no project id.
                this.PrjWBSCtl.PrjId = null;
            }
        }

        public override bool CanSave()
        {
            // With no business object there is nothing to save, so the result depends only on the
            // object's dirty flag.
            if (this.PrjWBSCtl.Bizobject == null)
                return false;
            else
                return PrjWBSCtl.Bizobject.IsDirty;
        }

        /// <summary>
        /// 规范类型选择发生变化 2008.11.3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            Jalvovia.FoundationBiz.DictionaryDirInfo currInfo = this.dictDir.Current;
            // When no node is focused, nothing happens and the WBS control keeps whatever it
            // showed before.
            if (currInfo == null)
            {

            }
            else
            {
                PrjWBSCtl.PrjId = currInfo.Id;
                // Execute runs after PrjId is set, so it works on the newly focused node's id.
                this.PrjWBSCtl.Execute();
            }
        }

       
    }
}
