/*
 * Shows one machine's history records across ten tabs, each backed by its own query control.
 * InitializeComponent builds the tab control and its pages. InitForm then puts one query control
 * on each page and gives each control a biz type. Records load lazily through
 * xtraTabControl1_SelectedPageChanged, which fetches a page's list by machine id only if that
 * page's control still has no BizObject. The handler runs when the user switches pages and when
 * MachineId is set after construction. The machine id is the only state the tabs share, and while
 * it is empty nothing is queried.
 */
namespace Jalvovia.MachineManageForm.QueryControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Jalvovia.Core.Interface;
    using Jalvovia.BaseForm;
    using Jalvovia.BaseBizForm;
    using Jalvovia.MachineManageBiz.Interface;
    using Jalvovia.MachineManageBiz;
    using Jalvovia.MachineManageBiz.Query;

    /// <summary>
    /// 设备明细UserControl
    /// </summary>
    [ToolboxItem(false)]
    public class MachineHistorysTablePageCtrl : BaseQueryCtrl, IMachineId
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 设备的标识
        /// </summary>
        private string _MachineId = "";
        /// <summary>
        /// 构造
        /// </summary>
        public MachineHistorysTablePageCtrl()
        {
            // InitializeComponent has to run first, because InitForm adds its query controls to
            // the tab pages that InitializeComponent creates.
            InitializeComponent();
            // InitForm runs while MachineId is still empty, and the page-change handler then skips
            // every tab until an id is set.
            InitForm();
        }
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="machineId">设备ID</param>
        public MachineHistorysTablePageCtrl(string machineId)
        {
            // Same order as the default constructor. The tab pages must exist before InitForm
            // fills them.
            InitializeComponent();

            // The id has to be stored before InitForm, which queries the first tab's records with
            // it at once.
            if (string.IsNullOrEmpty(MachineId))
                MachineId = machineId;

            // Setting MachineId above did not load anything yet, because ctrl1 was still null at
            // that point. The first tab's load therefore happens inside this InitForm call.
            InitForm();
        }

        /// <summary>
        /// The order in which these pages are passed to TabPages.AddRange fixes their
        /// SelectedTabPageIndex, and the handler's switch reads that index.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        /// <summary>
        /// Each ctrlN sits on xtraTabPageN. The switch in xtraTabControl1_SelectedPageChanged
        /// relies on that pairing.
        /// </summary>
        private MachineAttach1QueryCtrl ctrl1;
        private MachineAttach2QueryCtrl ctrl2;
        private MachineAttach3QueryCtrl ctrl3;
        private MachineTransferQueryCtrl ctrl4;
        private MachineMaintainQueryCtrl ctrl5;
        private MachineRepairQueryCtrl ctrl6;
        private MachineAccidentQueryCtrl ctrl7;
        private MachineJianDingQueryCtrl ctrl8;
        private MachineInUnitRecordQueryCtrl ctrl9;
        private MachineUseUnitRecordQueryCtrl ctrl10;

        /// <summary>
        /// Tab pages and query controls are children in Controls, so base.Dispose releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here. The tab control and everything on it are owned
            // through Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(790, 396);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9,
            this.xtraTabPage10});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(735, 364);
            this.xtraTabPage1.Text = "随机附件";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(735, 364);
            this.xtraTabPage2.Text = "随机资料";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(735, 364);
            this.xtraTabPage3.Text = "随机工具";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(735, 364);
            this.xtraTabPage4.Text = "调动记录";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.AutoScroll = true;
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(735, 364);
            this.xtraTabPage5.Text = "保养记录";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.AutoScroll = true;
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(735, 364);
            this.xtraTabPage6.Text = "维修记录";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.AutoScroll = true;
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(735, 364);
            this.xtraTabPage7.Text = "事故记录";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(735, 364);
            this.xtraTabPage8.Text = "检定记录";
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(735, 364);
            this.xtraTabPage9.Text = "资产所在单位记录";
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(781, 364);
            this.xtraTabPage10.Text = "资产使用单位记录";
            // 
            // MachineHistorysTablePageCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "MachineHistorysTablePageCtrl";
            this.Size = new System.Drawing.Size(790, 396);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region IMachineId 成员
        /// <summary>
        /// 设备的标识
        /// </summary>
        public string MachineId
        {
            // Storing a new id does not clear any BizObject, so tabs already loaded keep the
            // records fetched with the previous id.
            set
            {
                _MachineId = value;
                // The ctrl1 check keeps the handler from running before InitForm has created the
                // controls, and an empty or null value never triggers a load. For example, after
                // the default constructor with tab 0 selected, setting "M1" calls the handler,
                // which finds ctrl1.BizObject null and fetches ctrl1's list for "M1".
                if (ctrl1 != null && !string.IsNullOrEmpty(value))
                    xtraTabControl1_SelectedPageChanged(this, null);
            }
            get
            {
                return _MachineId;
            }
        }
        #endregion IMachineId 成员

        /// <summary>
        /// 缺省化初始化
        /// </summary>
        public override void InitForm()
        {
            // Each query control fills its whole page, so the page's size and AutoScroll settings
            // govern what is visible.
            ctrl1 = new MachineAttach1QueryCtrl() { Dock = DockStyle.Fill };
            ctrl2 = new MachineAttach2QueryCtrl() { Dock = DockStyle.Fill };
            ctrl3 = new MachineAttach3QueryCtrl() { Dock = DockStyle.Fill };
            ctrl4 = new MachineTransferQueryCtrl() { Dock = DockStyle.Fill };
            ctrl5 = new MachineMaintainQueryCtrl() { Dock = DockStyle.Fill };
            ctrl6 = new MachineRepairQueryCtrl() { Dock = DockStyle.Fill };
            ctrl7 = new MachineAccidentQueryCtrl() { Dock = DockStyle.Fill };
            ctrl8 = new MachineJianDingQueryCtrl() { Dock = DockStyle.Fill };
            ctrl9 = new MachineInUnitRecordQueryCtrl() { Dock = DockStyle.Fill };
            ctrl10 = new MachineUseUnitRecordQueryCtrl() { Dock = DockStyle.Fill };

            // Each page N receives ctrlN, and the switch in the handler depends on this pairing.
            this.xtraTabPage1.Controls.Add(ctrl1);
            this.xtraTabPage2.Controls.Add(ctrl2);
            this.xtraTabPage3.Controls.Add(ctrl3);
            this.xtraTabPage4.Controls.Add(ctrl4);
            this.xtraTabPage5.Controls.Add(ctrl5);
            this.xtraTabPage6.Controls.Add(ctrl6);
            this.xtraTabPage7.Controls.Add(ctrl7);
            this.xtraTabPage8.Controls.Add(ctrl8);
            this.xtraTabPage9.Controls.Add(ctrl9);
            this.xtraTabPage10.Controls.Add(ctrl10);

            // Each control is given a biz type up front. Its displayed rows come later, when the
            // handler or the block below assigns a list biz built from GetByMachineId.
            ctrl1.InitForm(typeof(MachineAttach1QueryBiz));
            ctrl2.InitForm(typeof(MachineAttach2QueryBiz));
            ctrl3.InitForm(typeof(MachineAttach3QueryBiz));
            ctrl4.InitForm(typeof(MachineTransferQueryBiz));
            ctrl5.InitForm(typeof(MachineMaintainQueryBiz));
            ctrl6.InitForm(typeof(MachineRepairQueryBiz));
            ctrl7.InitForm(typeof(MachineAccidentQueryBiz));
            ctrl8.InitForm(typeof(MachineJianDingQueryBiz));
            ctrl9.InitForm(typeof(MachineInUnitQueryBiz));
            ctrl10.InitForm(typeof(MachineUseUnitQueryBiz));

            // The first page is selected in InitializeComponent before SelectedPageChanged is
            // hooked, so that selection never reaches the handler and its records are loaded here
            // instead. Like the handler, this is skipped while MachineId is empty.
            if (ctrl1.BizObject == null && this.MachineId != String.Empty)
            {
                // Same fetch and Rebind as case 0 of the handler, so tab 0 is filled whether the
                // id arrives before or after InitForm.
                ctrl1.BizObject = MachineAttach1QueryListBiz.GetByMachineId(this.MachineId);
                ctrl1.Rebind();
            }
            
        }

        /// <summary>
        /// Loads a tab's records the first time it is shown. A tab whose BizObject is already set
        /// is left alone, so returning to it shows the earlier result without a new query.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // With no machine id there is nothing to query; the tab stays unloaded and is tried
            // again on a later selection.
            if (this.MachineId == String.Empty)
                return;
            // Indexes follow the order of TabPages.AddRange: 0 is xtraTabPage1 with ctrl1, up to 9
            // with xtraTabPage10 with ctrl10. Reordering or inserting a page shifts every case
            // below.
            switch (this.xtraTabControl1.SelectedTabPageIndex)
            {
                // Tab 0 loads ctrl1. The null check makes the fetch happen once per control, and
                // Rebind shows the new BizObject's rows.
                case 0:
                    if (ctrl1.BizObject == null)
                    {
                        ctrl1.BizObject = MachineAttach1QueryListBiz.GetByMachineId(this.MachineId);
                        ctrl1.Rebind();
                    }
                    break;
                // Tab 1 loads ctrl2 with the same fetch-once pattern.
                case 1:
                    if (ctrl2.BizObject == null)
                    {
                        ctrl2.BizObject = MachineAttach2QueryListBiz.GetByMachineId(this.MachineId);
                        ctrl2.Rebind();
                    }
                    break;
                case 2:
                    if (ctrl3.BizObject == null)
                    {
                        ctrl3.BizObject = MachineAttach3QueryListBiz.GetByMachineId(this.MachineId);
                        ctrl3.Rebind();
                    }
                    break;
                // Tab 3 loads ctrl4, the transfer records, with the same fetch-once pattern.
                case 3:
                    if (ctrl4.BizObject == null)
                    {
                        ctrl4.BizObject = MachineTransferQueryListBiz.GetByMachineId(this.MachineId);
                        ctrl4.Rebind();
                    }
                    break;
                // Tabs 4 to 6 sit on pages with AutoScroll turned on. Their loading follows the
                // same pattern as the other tabs.
                case 4:
                    if (ctrl5.BizObject == null)
                    {
                        ctrl5.BizObject = MachineMaintainQueryListBiz.GetByMachineId(this.MachineId);
                        ctrl5.Rebind();
                    }
                    break;
                case 5:
                    if (ctrl6.BizObject == null)
                    {
                        ctrl6.BizObject = MachineRepairQueryListBiz.GetByMachineId(this.MachineId);
                        ctrl6.Rebind();
                    }
                    break;
                case 6:
                    if (ctrl7.BizObject == null)
                    {
                        ctrl7.BizObject = MachineAccidentQueryListBiz.GetByMachineId(this.MachineId);
                        ctrl7.Rebind();
                    }
                    break;
                case 7:
                    if (ctrl8.BizObject == null)
                    {
                        ctrl8.BizObject = MachineJianDingQueryListBiz.GetByMachineId(this.MachineId);
                        ctrl8.Rebind();
                    }
                    break;
                // Tab 8 uses the in-unit list and tab 9 the use-unit list, matching the biz types
                // those controls received in InitForm.
                case 8:
                    if (ctrl9.BizObject == null)
                    {
                        ctrl9.BizObject = MachineInUnitQueryListBiz.GetByMachineId(this.MachineId);
                        ctrl9.Rebind();
                    }
                    break;
                // Tab 9 is the last page added, so this is the highest index the switch handles.
                case 9:
                    if (ctrl10.BizObject == null)
                    {
                        ctrl10.BizObject = MachineUseUnitQueryListBiz.GetByMachineId(this.MachineId);
                        ctrl10.Rebind();
                    }
                    break;
                // Any index outside 0 to 9 loads nothing.
                default:
                    break;
            }
        }

    }
}
