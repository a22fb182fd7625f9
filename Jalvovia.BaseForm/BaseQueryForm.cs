/*
 * A query form built on BaseForm, with three docked panels that stack a centred title, a condition
 * strip and a main area filling the rest. The FormCaption override writes the caption into both
 * the form text and the title label. A handler wired to both Shown and Resize keeps that label
 * horizontally centred. SelectDept settles the current department in Context before a subclass
 * queries: it takes the only candidate without asking, or else asks through a tree dialog hosted
 * in a FloatForm. Execute and the ShowDetailForm overloads are empty hooks for subclasses to fill.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using SelectPrjDlg = Jalvovia.Dlg.SelectPrjDlg;

namespace Jalvovia.BaseForm
{
    /// <summary>
    /// 查询窗体的基类
    /// 查询窗体的Caption最好读取数据字典表中。
    /// 用户可以通过菜单管理修改统一设置。
    /// 注：通常，查询窗体、明细窗体的业务类名相同。
    /// 异：查询窗体的基类BaseQueryForm,
    ///     明细窗体的基类BaseDetailForm.
    /// </summary>
    public class BaseQueryForm : BaseForm
    {
        #region 组件设计器生成的代码
        /// <summary>
        /// The order of the Controls.Add calls sets the stacking. panel_Title is added last, so it
        /// docks first and sits above panel_Condition, and panel_Main takes the space left.
        /// </summary>
        protected DevExpress.XtraEditors.PanelControl panel_Title;
        protected DevExpress.XtraEditors.PanelControl panel_Condition;
        protected DevExpress.XtraEditors.PanelControl panel_Main;
        protected DevExpress.XtraEditors.LabelControl label_Title;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Title = new DevExpress.XtraEditors.PanelControl();
            this.label_Title = new DevExpress.XtraEditors.LabelControl();
            this.panel_Condition = new DevExpress.XtraEditors.PanelControl();
            this.panel_Main = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Title
            // 
            this.panel_Title.Controls.Add(this.label_Title);
            this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Title.Location = new System.Drawing.Point(0, 0);
            this.panel_Title.Name = "panel_Title";
            this.panel_Title.Size = new System.Drawing.Size(485, 36);
            this.panel_Title.TabIndex = 0;
            // 
            // label_Title
            // 
            this.label_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Appearance.Options.UseTextOptions = true;
            this.label_Title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_Title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_Title.Location = new System.Drawing.Point(202, 7);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(42, 22);
            this.label_Title.TabIndex = 1;
            this.label_Title.Text = "标题";
            // 
            // panel_Condition
            // 
            this.panel_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Condition.Location = new System.Drawing.Point(0, 36);
            this.panel_Condition.Name = "panel_Condition";
            this.panel_Condition.Size = new System.Drawing.Size(485, 37);
            this.panel_Condition.TabIndex = 1;
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.Options.UseTextOptions = true;
            this.panel_Main.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.panel_Main.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 73);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(485, 259);
            this.panel_Main.TabIndex = 2;
            // 
            // BaseQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(485, 332);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Condition);
            this.Controls.Add(this.panel_Title);
            this.FormCaption = "基类查询窗体";
            this.Name = "BaseQueryForm";
            this.Text = "基类查询窗体";
            this.Shown += new System.EventHandler(this.BaseQueryForm_Resize);
            this.Resize += new System.EventHandler(this.BaseQueryForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region 构造函数（public）
        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseQueryForm()
            : base()
        {
            // The base constructor has already set KeyPreview and the KeyDown handler. This call
            // then adds the panels and replaces the size, name and text, and it sets FormCaption
            // only after label_Title exists.
            InitializeComponent();
        }
        #endregion

        #region 方法（public, overrides)
        /// <summary>
        /// The default reports that nothing was done. Query subclasses override it.
        /// </summary>
        public virtual bool Execute()
        {           
            return false;
        }

        /// <summary>
        /// Both overloads do nothing here. The string overload passes a form class name for an
        /// override to use.
        /// </summary>
        public virtual void ShowDetailForm()
        {

        }

        public virtual void ShowDetailForm(string FormClassName)
        {

        }

        /// <summary>
        /// Sets Context.CurrDeptInfo. Returns false when no department is chosen. In every such
        /// case except a null Context the form is also closed, so callers should stop on false.
        /// </summary>
        protected virtual bool SelectDept()
        {
            if (Context == null)
                return false;
            else if (Context.CurrDeptInfo != null && Context.CurrDeptInfos == null)
                return true;
            else if (Context.CurrDeptInfos == null)
            {
                // This branch is reached when there is neither a department list nor a current
                // department, so the form cannot continue.
                this.Close();
                return false;
            }
            else if (Context.CurrDeptInfos.Count ==1)
            {
                // A single authorised department is taken without asking.
                Context.CurrDeptInfo = Context.CurrDeptInfos[0];
                return true;
            }
            else if (Context.CurrDeptInfos.Count >1)
            {
                SelectDeptInfos infos = Context.CurrDeptInfos;
                TreeSelectDlg<SelectDeptInfos, DeptInfo> dlg = new TreeSelectDlg<SelectDeptInfos, DeptInfo>(infos);
                dlg.treeList1.ExpandAll();
                // Focuses the department chosen last time, held in SelectPrjDlg.DefaultDeptInfo,
                // if it is still in the list.
                if (SelectPrjDlg.DefaultDeptInfo.CurrDeptInfo != null  && infos.Where(item => item.Id == SelectPrjDlg.DefaultDeptInfo.CurrDeptInfo.Id).Count() > 0)
                {
                    // First cannot throw here because the Count test above has already found a
                    // match.
                    DeptInfo lastDept = infos.Where(item => item.Id == SelectPrjDlg.DefaultDeptInfo.CurrDeptInfo.Id).First();
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = dlg.treeList1.FindNodeByFieldValue("Id", lastDept.Id);
                    // The tree lookup may still find no node, so focus moves only when one is
                    // found.
                    if (node != null) dlg.treeList1.SetFocusedNode(node);
                }
                
                FloatForm f = new FloatForm(dlg);
                // Every outcome other than a chosen department closes this form and returns false.
                if (f.Execute())
                {
                    // The choice is read back through the dialog's ISelect view of the selected
                    // node.
                    ISelect<DeptInfo> info = f.GridView as TreeSelectDlg<SelectDeptInfos, DeptInfo>;
                    if (info.Current != null)
                    {
                        Context.CurrDeptInfo = info.Current;
                        // Stored back so the next dialog starts on this department.
                        SelectPrjDlg.DefaultDeptInfo.CurrDeptInfo = info.Current;
                        f.Dispose();
                        return true;
                    }
                    else
                    { f.Dispose(); this.Close();  return false; }
                }
                else
                {
                    this.Close(); return false;
                }
            }
            else
            {
                // This is reached when the department list is empty.
                MessageBox.Show("没有授权业务范围");
                this.Close();
                return false;
            }
        }
        #endregion 

        #region 属性（public)

        /// <summary>
        /// This value is only stored. Nothing in this class reads it.
        /// </summary>
        private string bizClassName;

        public string BizClassName
        {
            get { return bizClassName; }
            set { bizClassName = value; }
        }
        private string formCaption;

        public override string FormCaption
        {
            get { return formCaption; }
            set {
                // Unlike the base property, this does not call SetFormCaption. The getter returns
                // formCaption rather than Text.
                formCaption = value;
                this.Text = value;
                // label_Title must already exist, so this property can only be set after
                // InitializeComponent has created it.
                this.label_Title.Text = value;
            }
        } 
        #endregion
        /// <summary>
        /// Handles Shown as well as Resize so the title is centred on first display. The position
        /// is computed from the form's full width.
        /// </summary>
        private void BaseQueryForm_Resize(object sender, EventArgs e)
        {
            // For example, with the designer sizes the form is 485 wide and the label is 42 wide,
            // so Left = (485 - 42) / 2 = 221. Integer division drops the half pixel.
            this.label_Title.Left = (this.Width - this.label_Title.Width) / 2;
        }
    }
}
