/*
 * Edits one FBContractInfoBizEx in a four-tab control: main fields, the line-item list, and two
 * more lists bound from FBMatList and FBMachList. Setting BizObject hands the same object to every
 * child control. Rebind then points each child's binding source at the object or one of its lists.
 * ApplyEdit pushes pending grid edits into those lists before the base class applies the edit. The
 * project setting read once into WhichProject decides, in all three places, whether the material
 * and machinery lists take part.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using Jalvovia.Contract.Form.UserControl;
using Csla;
using DevExpress.XtraTab;
using System.Configuration;

namespace Jalvovia.Contract.Form.UserControl
{
    /// <summary>
    /// Editor for a subcontract: basic data tab, line item tab, and material and machinery tabs
    /// that exist only when ProjectAssign is "SELRARO".
    /// </summary>
    [ToolboxItem(false)]
    public class FBContractCtlEx : BaseDetailModifyCtrl
    {
        #region 成员
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        protected XtraTabControl xtraTabControl1;
        protected FBContractMainCtl mainCtl;
        protected FBContractItemListCtl itemListCtl;
        private XtraTabPage tabPageMatList;
        private XtraTabPage tabPageMachList;
        private FBConMatListCtl fbConMatListCtl1;
        private FBConMachListCtl fbConMachListCtl1;
        /*********获取项目编码******/
        private string WhichProject = ConfigurationManager.AppSettings["ProjectAssign"];
        private IContainer components = null;
        #endregion
        #region 构造方法
        public FBContractCtlEx()
        {
            InitializeComponent();
            itemListCtl.gridView.RowCountChanged += new EventHandler(gridView_RowCountChanged);
            // A missing ProjectAssign setting reads as null and also removes both tabs; every
            // later "SELRARO" check must match this one, or hidden lists would still be bound and
            // committed.
            if (this.WhichProject != "SELRARO")
            {
                this.xtraTabControl1.TabPages.Remove(tabPageMatList);
                this.xtraTabControl1.TabPages.Remove(tabPageMachList);
            }
        }

        /// <summary>
        /// Locks the subcontract type while any line item exists and unlocks it when the list is
        /// empty again, e.g. deleting the last of 3 rows re-enables the box; it runs on every
        /// row-count change of the item grid.
        /// </summary>
        void gridView_RowCountChanged(object sender, EventArgs e)
        {
            if (itemListCtl.gridView.RowCount == 0)
                mainCtl.cbFBType.Enabled = true;
            else
                mainCtl.cbFBType.Enabled = false;
        }

        #endregion

        #region UI绑定处理
        public override void Rebind()
        {
            base.Rebind();

            // The main control binds to the whole biz object, the item list only to its
            // FBPrjInfoList; the cast needs BizObject to be a non-null FBContractInfoBizEx.
            mainCtl.bindingSource.DataSource = this.BizObject;
            itemListCtl.bindingSource.DataSource = ((FBContractInfoBizEx)this.BizObject).FBPrjInfoList;
            /***********材料明细、机械明细加载******/
            if (this.WhichProject == "SELRARO")
            {
                fbConMatListCtl1.bindingSource.DataSource = ((FBContractInfoBizEx)this.BizObject).FBMatList;
                fbConMachListCtl1.bindingSource.DataSource = ((FBContractInfoBizEx)this.BizObject).FBMachList;
            }
        }

        public override void ApplyEdit()
        {
            // CloseEditor and UpdateCurrentRow move a cell still being edited and the focused row
            // into the list before EndEdit, so the last typed value is not missed when
            // base.ApplyEdit runs.
            itemListCtl.gridView.CloseEditor();
            itemListCtl.gridView.UpdateCurrentRow();
            //结束明细绑定
            mainCtl.bindingSource.EndEdit();
            itemListCtl.bindingSource.EndEdit();
            /*************材料明细、机械明细对象*******************/
            if (this.WhichProject == "SELRARO")
            {
                fbConMatListCtl1.gridView.CloseEditor();
                fbConMatListCtl1.gridView.UpdateCurrentRow();
                fbConMatListCtl1.bindingSource.EndEdit();
                fbConMachListCtl1.gridView.CloseEditor();
                fbConMachListCtl1.gridView.UpdateCurrentRow();
                fbConMachListCtl1.bindingSource.EndEdit();
            }
            // The base call comes last so it sees all child edits already committed.
            base.ApplyEdit();
        }
        #endregion

        [Browsable(false)]
        public override object BizObject
        {
            set
            {
                base.BizObject = value;
                // Every child gets the same object, not a sub-list; each list is chosen later in
                // Rebind.
                mainCtl.BizObject = value;
                itemListCtl.BizObject = value;
                //设置子对象
                if (this.WhichProject == "SELRARO")
                {
                    fbConMatListCtl1.BizObject = value;
                    fbConMachListCtl1.BizObject = value;                 
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.mainCtl = new FBContractMainCtl();
            this.xtraTabPage2 = new XtraTabPage();
            this.itemListCtl = new FBContractItemListCtl();
            this.tabPageMatList = new XtraTabPage();
            this.fbConMatListCtl1 = new FBConMatListCtl();
            this.tabPageMachList = new XtraTabPage();
            this.fbConMachListCtl1 = new FBConMachListCtl();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.tabPageMatList.SuspendLayout();
            this.tabPageMachList.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(FBContractInfoBizEx);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(767, 496);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.tabPageMatList,
            this.tabPageMachList});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.mainCtl);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(758, 465);
            this.xtraTabPage1.Text = "分合合同基本信息";
            // 
            // mainCtl
            // 
            this.mainCtl.AutoScroll = true;
            this.mainCtl.BizObject = null;
            this.mainCtl.Caption = null;
            this.mainCtl.Context = null;
            this.mainCtl.Dock = DockStyle.Fill;
            this.mainCtl.Location = new Point(0, 0);
            this.mainCtl.Name = "mainCtl";
            this.mainCtl.PrjCode = null;
            this.mainCtl.PrjId = null;
            this.mainCtl.PrjName = null;
            this.mainCtl.ReadOnly = false;
            this.mainCtl.Size = new Size(758, 465);
            this.mainCtl.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.itemListCtl);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(758, 465);
            this.xtraTabPage2.Text = "分包合同清单";
            // 
            // itemListCtl
            // 
            this.itemListCtl.AutoScroll = true;
            this.itemListCtl.BizObject = null;
            this.itemListCtl.Caption = null;
            this.itemListCtl.Context = null;
            this.itemListCtl.Dock = DockStyle.Fill;
            this.itemListCtl.Location = new Point(0, 0);
            this.itemListCtl.Name = "itemListCtl";
            this.itemListCtl.PrjCode = null;
            this.itemListCtl.PrjId = null;
            this.itemListCtl.PrjName = null;
            this.itemListCtl.ReadOnly = false;
            this.itemListCtl.Size = new Size(758, 465);
            this.itemListCtl.TabIndex = 0;
            // 
            // tabPageMatList
            // 
            this.tabPageMatList.Controls.Add(this.fbConMatListCtl1);
            this.tabPageMatList.Name = "tabPageMatList";
            this.tabPageMatList.Size = new Size(758, 465);
            this.tabPageMatList.Text = "承包人材料列表";
            // 
            // fbConMatListCtl1
            // 
            this.fbConMatListCtl1.AutoScroll = true;
            this.fbConMatListCtl1.BizObject = null;
            this.fbConMatListCtl1.Caption = null;
            this.fbConMatListCtl1.Context = null;
            this.fbConMatListCtl1.Dock = DockStyle.Fill;
            this.fbConMatListCtl1.Location = new Point(0, 0);
            this.fbConMatListCtl1.Name = "fbConMatListCtl1";
            this.fbConMatListCtl1.PrjCode = null;
            this.fbConMatListCtl1.PrjId = null;
            this.fbConMatListCtl1.PrjName = null;
            this.fbConMatListCtl1.ReadOnly = false;
            this.fbConMatListCtl1.Size = new Size(758, 465);
            this.fbConMatListCtl1.TabIndex = 0;
            // 
            // tabPageMachList
            // 
            this.tabPageMachList.Controls.Add(this.fbConMachListCtl1);
            this.tabPageMachList.Name = "tabPageMachList";
            this.tabPageMachList.Size = new Size(758, 465);
            this.tabPageMachList.Text = "承包人机械列表";
            // 
            // fbConMachListCtl1
            // 
            this.fbConMachListCtl1.AutoScroll = true;
            this.fbConMachListCtl1.BizObject = null;
            this.fbConMachListCtl1.Caption = null;
            this.fbConMachListCtl1.Context = null;
            this.fbConMachListCtl1.Dock = DockStyle.Fill;
            this.fbConMachListCtl1.Location = new Point(0, 0);
            this.fbConMachListCtl1.Name = "fbConMachListCtl1";
            this.fbConMachListCtl1.PrjCode = null;
            this.fbConMachListCtl1.PrjId = null;
            this.fbConMachListCtl1.PrjName = null;
            this.fbConMachListCtl1.ReadOnly = false;
            this.fbConMachListCtl1.Size = new Size(758, 465);
            this.fbConMachListCtl1.TabIndex = 0;
            // 
            // FBContractCtlEx
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FBContractCtlEx";
            this.Size = new Size(767, 496);
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.tabPageMatList.ResumeLayout(false);
            this.tabPageMachList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
