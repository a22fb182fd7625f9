/*
 * A form for browsing project-amount items, with a class tree on the left and a read-only item
 * list on the right. Focusing a tree node loads the items for that node's code. The filter box
 * runs a text search instead. Either path replaces ListCtrl.BizObject and then calls Rebind. The
 * tree has no data until InitData runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jalvovia.Core;
using Jalvovia.Platform;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Jalvovia.CostAndPreBalanceBiz.BaseInfo;



namespace Jalvovia.CostAndPreBalanceForm
{
    public class BinfProjectAmountListForm : Jalvovia.BaseForm.BaseForm
    {
        protected DevExpress.XtraEditors.PanelControl Panel_Title;
        protected DevExpress.XtraEditors.SplitContainerControl Container1;
        /// <summary>
        /// The tree and filter handlers both swap this control's BizObject, and it only redraws
        /// once Rebind is called.
        /// </summary>
        public BaseCtrl.PrjProjectAmountListCtrl ListCtrl;
        /// <summary>
        /// Built in the constructor rather than in InitializeComponent, so the designer never sees
        /// it.
        /// </summary>
        private ProjectAmountClassSelectCtrl TreeCtrl;
        private ButtonEdit Edit_Filter;
        private CheckEdit checkEdit1;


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

        private void InitializeComponent()
        {
            this.Panel_Title = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.Edit_Filter = new DevExpress.XtraEditors.ButtonEdit();
            this.Container1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ListCtrl = new Jalvovia.CostAndPreBalanceForm.BaseCtrl.PrjProjectAmountListCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_Title)).BeginInit();
            this.Panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).BeginInit();
            this.Container1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Title
            // 
            this.Panel_Title.Controls.Add(this.checkEdit1);
            this.Panel_Title.Controls.Add(this.Edit_Filter);
            this.Panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Title.Location = new System.Drawing.Point(0, 0);
            this.Panel_Title.Name = "Panel_Title";
            this.Panel_Title.Size = new System.Drawing.Size(781, 37);
            this.Panel_Title.TabIndex = 0;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(223, 5);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "刷新";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 3;
            this.checkEdit1.ToolTip = "选中,系统总是从数据库中加载数据";
            // 
            // Edit_Filter
            // 
            this.Edit_Filter.Location = new System.Drawing.Point(12, 5);
            this.Edit_Filter.Name = "Edit_Filter";
            this.Edit_Filter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::Jalvovia.CostAndPreBalanceForm.Properties.Resources.find7, null)});
            this.Edit_Filter.Size = new System.Drawing.Size(183, 22);
            this.Edit_Filter.TabIndex = 0;
            this.Edit_Filter.ToolTip = "输入名称或编码可模糊查询";
            this.Edit_Filter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edit_Filter_KeyDown);
            this.Edit_Filter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Edit_Filter_ButtonClick);
            // 
            // Container1
            // 
            this.Container1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Container1.Location = new System.Drawing.Point(0, 37);
            this.Container1.Name = "Container1";
            this.Container1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Container1.Panel1.Text = "Panel1";
            this.Container1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Container1.Panel2.Controls.Add(this.ListCtrl);
            this.Container1.Panel2.Text = "Panel2";
            this.Container1.Size = new System.Drawing.Size(781, 439);
            this.Container1.SplitterPosition = 191;
            this.Container1.TabIndex = 1;
            this.Container1.Text = "splitContainerControl1";
            // 
            // ListCtrl
            // 
            this.ListCtrl.AutoScroll = true;
            this.ListCtrl.BizObject = null;
            this.ListCtrl.Caption = null;
            this.ListCtrl.Context = null;
            this.ListCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListCtrl.Location = new System.Drawing.Point(0, 0);
            this.ListCtrl.Name = "ListCtrl";
            this.ListCtrl.ReadOnly = true;
            this.ListCtrl.Size = new System.Drawing.Size(584, 439);
            this.ListCtrl.TabIndex = 0;
            // 
            // BinfProjectAmountListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 476);
            this.Controls.Add(this.Container1);
            this.Controls.Add(this.Panel_Title);
            this.FormCaption = "工程量清单";
            this.Name = "BinfProjectAmountListForm";
            this.Text = "工程量清单";
            ((System.ComponentModel.ISupportInitialize)(this.Panel_Title)).EndInit();
            this.Panel_Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edit_Filter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).EndInit();
            this.Container1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 控件构造函数
        /// </summary>
        public BinfProjectAmountListForm()
        {
            // This must run first, because the tree is parented into Container1.Panel1, which is
            // only created here.
            InitializeComponent();

            TreeCtrl = new ProjectAmountClassSelectCtrl(); ;
            TreeCtrl.Parent = this.Container1.Panel1;
            TreeCtrl.Dock = DockStyle.Fill;
            // Each focus change in the tree reloads the right-hand list through
            // treeList1_FocusedNodeChanged.
            TreeCtrl.treeList1.FocusedNodeChanged +=new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
        }

        ///<summary>
        /// 数据初始化
        /// </summary>
        /// <returns></returns>
        public override bool InitData()
        {
            // Loads the full class list into the tree, which then drives every later list load.
            TreeCtrl.BizObject = ProjectAmountClassList.Get();
            return base.InitData();
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Only a node whose code has at least nine characters queries by code. A
            // four-character code, or no node at all, clears the list instead.
            if (TreeCtrl.Current != null && TreeCtrl.Current.Code.Length >= 9)
            {
                PrjProjectAmounList Objs = PrjProjectAmounList.GetByCode(TreeCtrl.Current.Code);
                ListCtrl.BizObject = Objs;
            }
            else
                ListCtrl.BizObject = null;

            // Runs after both branches so the grid shows the new list or the empty state.
            ListCtrl.Rebind();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Edit_Filter_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Fewer than two characters, for example "a", shows a prompt and leaves the current
            // list unchanged.
            if (Edit_Filter.Text.Length < 2)
            {
                MessageBox.Show("输入的字符太少","提示");
                return;
            }
            // The search result replaces whatever the tree selection last loaded.
            PrjProjectAmounList Objs = PrjProjectAmounList.GetByFilter(Edit_Filter.Text);
            ListCtrl.BizObject = Objs;
            ListCtrl.Rebind();           
        }

        private void Edit_Filter_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search. The null event args are fine because the button handler
            // never reads them.
            if (e.KeyValue == 13)
                Edit_Filter_ButtonClick(sender, null);
        }

        /// <summary>
        /// This property can only be set. Setting it runs the search at once, so a value under two
        /// characters still raises the prompt.
        /// </summary>
        public string Filter
        {
            set
            {
                Edit_Filter.Text = value;
                Edit_Filter_ButtonClick(null, null);
            }
        }

    }
}
