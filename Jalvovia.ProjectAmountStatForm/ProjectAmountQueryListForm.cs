/*
 * Generic query list form for a month-range business object T, showing results in a master grid
 * whose rows open a single detail view. The constructor seeds the business object's date range to
 * the past year up to today, copies it into the two date editors and the period label, and then
 * keeps all three in step as either editor changes. The master-row handlers give every row exactly
 * one relation, named "orderItems", and never mark a row empty. Derived forms call
 * SetChildColumnCaption with a child info type to build the detail view's columns once. The add,
 * delete and modify bar buttons are hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using DevExpress.XtraBars;
using Jalvovia.Contract;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Data.Common;
using DevExpress.XtraEditors.Controls;
using Jalvovia.Dlg;
using Jalvovia.Core;
using Jalvovia.ProjectAmountStatBiz.Query;
using Jalvovia.FoundationForm.BaseForm;

namespace Jalvovia.ProjectAmountStatForm
{
    public class ProjectAmountQueryListForm<T> : BaseQueryTreeListForm<T> where T:CustomMonthQueryBiz<T>
#region ProjectAmountQueryListForm

    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Becomes true after the first column build of the detail view, turning later
        /// SetChildColumnCaption calls into no-ops.
        /// </summary>
        private bool IsChildColumnInit = false;

        public ProjectAmountQueryListForm()
        {
            InitializeComponent();

            this.panel_Title.Visible = false;


            // Both ends are stored as short date strings in the current culture's format, so the
            // range runs from this day one year ago to today.
            EditBizObject.BeginDate = DateTime.Now.AddYears(-1).ToShortDateString();
            EditBizObject.EndDate = DateTime.Now.ToShortDateString();

            dateEdit_Begin.Text = EditBizObject.BeginDate;
            dateEdit_End.Text = EditBizObject.EndDate;
            this.lblPeriod.Text = "时间段:" + EditBizObject.BeginDate + " 到 " + EditBizObject.EndDate;

            // Handlers are attached only after the editors were filled above, so that initial fill
            // does not re-enter them.
            this.dateEdit_Begin.EditValueChanged += new EventHandler(dateEdit_Begin_EditValueChanged);
            this.dateEdit_End.EditValueChanged += new EventHandler(dateEdit_End_EditValueChanged);


            // Hides the relation tab strip above the detail view; each row has just one relation.
            this.gridView.OptionsDetail.ShowDetailTabs = false;

            this.gridView.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gridView_MasterRowGetRelationName);
            this.gridView.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.gridView_MasterRowEmpty);
            this.gridView.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gridView_MasterRowGetChildList);
            this.gridView.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridView_MasterRowGetRelationCount);
            this.gridView.OptionsView.ShowFooter = true;
            

            orderDetail.OptionsView.ShowGroupPanel = false;

            this.btAdd.Visibility = BarItemVisibility.Never;
            this.btDel.Visibility = BarItemVisibility.Never;
            this.btModify.Visibility = BarItemVisibility.Never;

            this.gridView.Images = this.imageList2;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectAmountQueryListForm<T>));
            this.repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemButtonEdit
            // 
            this.repositoryItemHyperLinkEdit.AutoHeight = false;
            this.repositoryItemHyperLinkEdit.Name = "repositoryItemButtonEdit";
            this.grid_Edit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit});
            // 
            // ProjectAmountQueryListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(871, 487);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Name = "ProjectAmountQueryListForm";
            this.Text = "合同台账";
            this.Shown += new System.EventHandler(this.ProjectAmountQueryListForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit)).EndInit();
            this.ResumeLayout(false);

        }

        protected DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        private System.Windows.Forms.ContextMenuStrip contextTreeListMenu;
        private System.Windows.Forms.ContextMenuStrip contextTreeListMenu1;
        private System.Windows.Forms.ToolStripMenuItem menuItemModify;
        private System.Windows.Forms.ToolStripMenuItem menuItemModify1;
        private System.Windows.Forms.ToolStripMenuItem menuItemExplain;
        private System.Windows.Forms.ToolStripMenuItem menuItemExplain1;
        private System.Windows.Forms.ToolStripMenuItem menuItemClaims;
        private System.Windows.Forms.ToolStripMenuItem menuItemClaims1;
        private System.Windows.Forms.ToolStripMenuItem menuItemReview;
        private System.Windows.Forms.ToolStripMenuItem menuItemReview1;
        /// <summary>
        /// Builds the detail view columns from K through DevGridUtil.InitGridView; since the flag
        /// is checked first, only the first call's K shapes the columns and later calls with
        /// another type change nothing.
        /// </summary>
        protected void SetChildColumnCaption<K>() where K:ConChildBizInfo<K>
        {
            if (IsChildColumnInit) return;
            DevGridUtil.InitGridView(this.orderDetail, typeof(K));
            IsChildColumnInit = true;
        }
#region 查询时间段

        /// <summary>
        /// Stores the editor's text as the new begin date and rebuilds the label in the same format
        /// as the constructor, pairing it with the stored end date.
        /// </summary>
        private void dateEdit_Begin_EditValueChanged(object sender, EventArgs e)
        {
            EditBizObject.BeginDate = dateEdit_Begin.Text;
            lblPeriod.Text = "时间段:" + EditBizObject.BeginDate + " 到 " + EditBizObject.EndDate;
        }

        private void dateEdit_End_EditValueChanged(object sender, EventArgs e)
        {
            EditBizObject.EndDate = dateEdit_End.Text;
            lblPeriod.Text = "时间段:" + EditBizObject.BeginDate + " 到 " + EditBizObject.EndDate;
        }
#endregion

        private void ProjectAmountQueryListForm_Shown(object sender, EventArgs e)
        {
        }
#region gridView to DetailView
        
        protected void gridView_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "orderItems";
        }
        protected void gridView_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            // One relation per row, matching the single name given above.
            e.RelationCount = 1;
        }
        protected void gridView_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {

        }

        protected void gridView_MasterRowEmpty(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventArgs e)
        {
            // Reporting every row as non-empty keeps an expand button on each master row, whether
            // or not it has detail items.
            e.IsEmpty = false;
        }
#endregion
    }
    #endregion
}
