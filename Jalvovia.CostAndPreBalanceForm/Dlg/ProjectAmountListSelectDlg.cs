/*
 * Turns the item list form into a picker. The constructor hides the class tree and watches the
 * list control's own tree, so each change of focus there updates Selected. The OK, ignore and exit
 * buttons report the choice in one of two ways. A modal caller gets it in DialogResult; a modeless
 * caller reads Result. FormClosing turns a still-zero Result into 3, so a modal close, whose
 * buttons leave Result at 0, also ends with Result 3.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Jalvovia.CostAndPreBalanceBiz.BaseInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using Jalvovia.BaseBizForm;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    /// <summary>
    /// Item picker built on the list form. The class tree is hidden, and the chosen item is read
    /// from Selected.
    /// </summary>
    public class ProjectAmountListSelectDlg : BinfProjectAmountListForm
    {
        private DevExpress.XtraEditors.SimpleButton btExit;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btOk;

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
            this.btExit = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_Title)).BeginInit();
            this.Panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).BeginInit();
            this.Container1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Title
            // 
            this.Panel_Title.Controls.Add(this.btExit);
            this.Panel_Title.Controls.Add(this.btCancel);
            this.Panel_Title.Controls.Add(this.btOk);
            this.Panel_Title.Controls.SetChildIndex(this.btOk, 0);
            this.Panel_Title.Controls.SetChildIndex(this.btCancel, 0);
            this.Panel_Title.Controls.SetChildIndex(this.btExit, 0);
            // 
            // btExit
            // 
            this.btExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btExit.Location = new System.Drawing.Point(694, 5);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(75, 23);
            this.btExit.TabIndex = 8;
            this.btExit.Text = "退出(&T)";
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.Location = new System.Drawing.Point(600, 5);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "怱略(&H)";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(508, 5);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 6;
            this.btOk.Text = "确定(&O)";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // ProjectAmountListSelectDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(781, 476);
            this.Name = "ProjectAmountListSelectDlg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProjectAmountListSelectDlg_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Panel_Title)).EndInit();
            this.Panel_Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Container1)).EndInit();
            this.Container1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stays 0 until a button is pressed in modeless use: 1 for OK, 2 for ignore, 3 for exit or
        /// close. Modal callers read DialogResult instead.
        /// </summary>
        public Int32 Result = 0;

        public ProjectAmountListSelectDlg()
        {
            InitializeComponent();
            // Only the item list shows. Selection follows the list's inner tree, not the class
            // tree.
            this.Container1.PanelVisibility = SplitPanelVisibility.Panel2;
            // This event comes from the control inside ListCtrl, not from TreeCtrl. The class tree
            // still exists in the hidden panel, but its handler is no longer reached through the
            // user.
            ListCtrl.projectAmountListModifyCtrl1.OnTreeFocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
        }

        protected virtual void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // The node Id is the index into the bound PrjProjectAmounList. So BizObject must be of
            // that type, in the same order as the nodes.
            if (e.Node == null)
                _Selected = null;
            else
                _Selected = (ListCtrl.BizObject as PrjProjectAmounList)[e.Node.Id];
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it. In modeless use the form stays open
            // and only Result changes, so the caller must watch Result and close the form itself.
            if (Modal)
                DialogResult = DialogResult.OK;
            else
                Result = 1;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            if (Modal)
                DialogResult = DialogResult.Cancel;
            else
                Result = 2;
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            if (Modal)
                DialogResult = DialogResult.Abort;
            else
                Result = 3;
        }

        private PrjProjectAmountItem _Selected;
        /// <summary>
        /// Holds null until the list's tree focuses a node, and becomes null again when the focused
        /// node is null.
        /// </summary>
        public PrjProjectAmountItem Selected
        {
            get { return _Selected; }
            protected set { _Selected = value; }
        }

        private void ProjectAmountListSelectDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close; a close with no button pressed yet leaves Result at 3.
            if (Result == 0)
                Result = 3;
        }

     
    }
}
