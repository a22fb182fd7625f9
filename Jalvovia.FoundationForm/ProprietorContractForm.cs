/*
 * Hosts a YZContactCtl in a dialog so the user can edit one ProprietorContact. The constructor
 * binds the item and listens for its PropertyChanged events, and those events turn on the Save
 * button. The Shown handler then sizes the form around the control and places it in panel_Main.
 * When the form closes, the Save button's state and the object's IsDirty flag are turned into a
 * DialogResult of Yes or No. If unsaved edits remain, the user is asked whether to save, discard
 * or cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseForm;
using Jalvovia.FoundationBiz;
using Jalvovia.BizSelect;
using Jalvovia.Platform;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Csla;
using Jalvovia.BaseBizForm;


namespace Jalvovia.FoundationForm
{
    public class ProprietorContractForm:BaseModifyForm
    {
        /// <summary>
        /// Editor created in the constructor; DoSave, BizObject and the closing handler all read
        /// the business object and bindingSource from it.
        /// </summary>
        protected YZContactCtl yzControl;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProprietorContractForm));
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).BeginInit();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "Insert.bmp");
            this.imageList2.Images.SetKeyName(1, "new.bmp");
            this.imageList2.Images.SetKeyName(2, "del.bmp");
            this.imageList2.Images.SetKeyName(3, "Edit.bmp");
            this.imageList2.Images.SetKeyName(4, "reName.bmp");
            this.imageList2.Images.SetKeyName(5, "附件.bmp");
            this.imageList2.Images.SetKeyName(6, "save.bmp");
            this.imageList2.Images.SetKeyName(7, "commit.bmp");
            this.imageList2.Images.SetKeyName(8, "excel.bmp");
            this.imageList2.Images.SetKeyName(9, "print.bmp");
            this.imageList2.Images.SetKeyName(10, "批注.bmp");
            this.imageList2.Images.SetKeyName(11, "close.bmp");
            this.imageList2.Images.SetKeyName(12, "refurbish.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            // 
            // panel_Title
            // 
            this.panel_Title.Location = new System.Drawing.Point(0, 40);
            // 
            // panel_Condition
            // 
            this.panel_Condition.Location = new System.Drawing.Point(0, 79);
            // 
            // panel_Main
            // 
            this.panel_Main.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_Main.Appearance.Options.UseBackColor = true;
            this.panel_Main.Location = new System.Drawing.Point(0, 119);
            this.panel_Main.Size = new System.Drawing.Size(653, 276);
            // 
            // label_Title
            // 
            this.label_Title.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Appearance.Options.UseFont = true;
            this.label_Title.Size = new System.Drawing.Size(105, 22);
            this.label_Title.Text = "联系人信息";
            // 
            // ProprietorContractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(653, 395);
            this.Name = "ProprietorContractForm";
            this.Text = "联系人信息";
            ((System.ComponentModel.ISupportInitialize)(this.panel_Title)).EndInit();
            this.panel_Title.ResumeLayout(false);
            this.panel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        public ProprietorContractForm()
            : this(null)
        {

        }

        public ProprietorContractForm(ProprietorContact item)
        {
            InitializeComponent();
            this.panel_Condition.Hide();
            this.yzControl = new YZContactCtl();
            // With a null item nothing is bound and nothing subscribes to PropertyChanged, so the
            // Save button is never enabled by edits.
            if (item != null)
            {
                this.yzControl.BizObject = item;
                // Context is assigned before Rebind so the control binds with the form's context.
                this.yzControl.Context = this.Context;
                this.yzControl.Rebind();
                item.PropertyChanged += new PropertyChangedEventHandler(item_PropertyChanged);
            }
            this.Shown += new EventHandler(ProprietorContractForm_Shown);
            this.btModify.Visibility =DevExpress.XtraBars.BarItemVisibility.Never;
            this.btPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btOutput.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // Save starts disabled; only item_PropertyChanged enables it, and the closing handler
            // reads this state as "unsaved edits exist".
            this.btSave.Enabled = false;
            this.FormClosing+=new FormClosingEventHandler(ProprietorContractForm_FormClosing);

        }

        private void ProprietorContractForm_Shown(object sender, EventArgs e)
        {
            // Width becomes the control's width and height grows by the control's height minus
            // panel_Main's, e.g. form 395, panel 276, control 300 gives 419.
            this.Size = new System.Drawing.Size(this.yzControl.Width, this.Height + this.yzControl.Height - this.panel_Main.Height);
            this.yzControl.Parent = this.panel_Main;
        }

        private void item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.btSave.Enabled = true;
        }

        /// <summary>
        /// Calls ApplyEdit on the object, then EndEdit on the binding source, and disables Save; it
        /// always reports success.
        /// </summary>
        protected override bool DoSave()
        {
            ((ProprietorContact)this.yzControl.BizObject).ApplyEdit();
            this.yzControl.bindingSource.EndEdit();
            this.btSave.Enabled = false;
            return true;
        }

        public ProprietorContact BizObject
        {
            get
            {
                return (ProprietorContact)this.yzControl.BizObject;
            }
            set
            {
                // Rebinding happens only when a different instance is assigned, so setting the
                // same object again keeps the current binding.
                if(!object.ReferenceEquals(value,(ProprietorContact)this.yzControl.BizObject ))
                {
                    this.yzControl.BizObject = value;
                    this.yzControl.Rebind();
                }
            }
        }
        /// <summary>
        /// Left empty, so button visibility and enablement stay as the constructor and the event
        /// handlers set them.
        /// </summary>
        public override  void SetActionState()
        {
                 //do nothing
        }

        protected void ProprietorContractForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            // Pending control values are pushed into the object before IsDirty or the Save state
            // is checked.
            this.yzControl.bindingSource.EndEdit();
            if (!this.btSave.Enabled)
            {
               
                // Save is disabled, so nothing is waiting to be saved; Yes tells the caller the
                // object still holds changes, No that it does not.
                if (((ProprietorContact)this.yzControl.BizObject).IsDirty)
                    this.DialogResult = DialogResult.Yes;
                else
                    this.DialogResult = DialogResult.No;
            }
            else
            {
                DialogResult ret = MessageBox.Show("数据已修改，是否保存?", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                switch (ret)
                {
                    case DialogResult.Yes:
                        this.DoSave();
                        this.DialogResult = DialogResult.Yes;
                        break;
                    case DialogResult.No:
                        // Discarding marks a new object deleted; an existing one has its edits
                        // rolled back with CancelEdit.
                        if (((ProprietorContact)this.yzControl.BizObject).IsNew)
                            ((ProprietorContact)this.yzControl.BizObject).DoMarkDeleted();
                        else
                            ((ProprietorContact)this.yzControl.BizObject).CancelEdit();
                        this.DialogResult = DialogResult.No;
                        break;
                    case DialogResult.Cancel:
                        // Cancelling the prompt keeps the form open with the edits intact.
                        e.Cancel = true;
                        break;
                }
            }
       }
    }
}
