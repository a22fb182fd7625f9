/*
 * Windows Forms list screens for contract attachments, built on DevExpress grids.
 * ConAttachListForm<T> hides the condition panel and the add, modify and delete buttons. It turns
 * the contract name column into a hyperlink that opens the contract instance, and adds footer and
 * per-group row counts when the form is first shown. Each subclass constructor passes a contract
 * class and an attachment type to SetCurFormCaption, which builds the caption and stores both
 * values; the delete handler later reads them to pick the business type that deletes each row.
 * Pressing Ctrl+F1 as a user holding the data administrator role adds a context menu for deleting
 * the selected rows on the server and copying the first selected ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.Core;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using Csla;
using Jalvovia.Dlg;
using Jalvovia.Platform.Security;
using Jalvovia.Platform;

namespace Jalvovia.Contract.Form
{
    /// <summary>
    /// 通用合同查询列表蓝皮书（支持流程超链、新建按钮没有拆分）
    /// 应用于合同税金计算状况表和各种合同附件表功能
    /// </summary>
    public class InstanceQueryTreeListForm : CorpInstanceQueryListForm
    {
        /// <summary>
        /// Only calls the base constructor; all behaviour comes from CorpInstanceQueryListForm, as
        /// it does for the next two forms.
        /// </summary>
        public InstanceQueryTreeListForm()
            : base()
        {
        }
    }
	/// <summary>
	/// 合同查询列表蓝皮书（支持流程超链、新建按钮没有拆分）
	/// </summary>
	public class InstanceQueryTreeListFlowForm : CorpFlowInstanceQueryListForm
	{
		public InstanceQueryTreeListFlowForm()
			: base()
		{
		}
	}

    /// <summary>
    /// 通用合同查询列表灰皮书（支持流程超链、增改没有拆分）
    /// </summary>
    public class InstanceListFormEx : CustomInstanceListFrom
    {
        public InstanceListFormEx()
            : base()
        {

        }
    }
    /// <summary>
    /// 合同附件（补充协议、索赔、交底、变更、评审）查询列表
    /// </summary>
    public class ConAttachListForm<T> : BaseQueryListFormEx<T> where T : ConAttachListBiz<T>
    {
        /// <summary>
        /// Set only by SetCurFormCaption and keeps the enum default until then; the delete handler
        /// branches on it for protocol attachments.
        /// </summary>
        protected MContractClass ContractType;
        /// <summary>
        /// Set together with ContractType; it decides whether deletion goes through the
        /// class-specific protocol business types or through T.
        /// </summary>
        protected ConAttachType AttachType;

        /// <summary>
        /// 合同附件查询列表，隐藏条件框、隐藏三个按钮 
        /// </summary>
        public ConAttachListForm()
        {
            // Column setup waits for Shown because the grid columns are looked up by caption name
            // and may not exist yet in the constructor; every lookup there is null-checked.
            this.Shown += new EventHandler(ConAttachListForm_Shown);
            // With KeyPreview the form gets KeyUp before the focused control, so Ctrl+F1 works
            // whichever child control has focus.
            this.KeyPreview = true; //开启键盘键入检测，为打开超级权限查询访问
            this.KeyUp += new KeyEventHandler(ConAttachListForm_KeyUp);

            //编辑列复制超链控件
            repositoryItemHyperLinkEdit = new RepositoryItemHyperLinkEdit();
            repositoryItemHyperLinkEdit.AutoHeight = false;
            repositoryItemHyperLinkEdit.Name = "repositoryItemButtonEdit";
            // The editor has to be in the grid's repository before the Shown handler can assign it
            // as a column's ColumnEdit.
            this.grid_Edit.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemHyperLinkEdit });
            // A click on the hyperlink cell goes to DoModify, which opens the focused row's
            // contract.
            repositoryItemHyperLinkEdit.Click += new EventHandler(repositoryItemButtonEdit_Click);

            //是否显示总计：显示列总合计计算、显示分组总数
            gridView.OptionsView.ShowFooter = true;

            //隐藏工具栏新增按钮和删除按钮
            this.btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Modify is hidden as well, so the hyperlink column is the only way to open a record
            // from this list.
            this.btModify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        #region 超级权限删除列表
        /// <summary>
        /// Once true it stays true for the form's lifetime, so repeated Ctrl+F1 presses never add
        /// the menu items twice.
        /// </summary>
        bool HotKeyRegist = false;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItemDelete;
        private ToolStripMenuItem menuItemCopyID;

        private void ConAttachListForm_KeyUp(object sender, KeyEventArgs e)
        {
            // The non-short-circuit & evaluates both bools and gives the same result as &&: Ctrl
            // held while F1 is released.
            if (e.Control & e.KeyCode == Keys.F1)
            {
                RegistSuperPower();
            }
        }

        /// <summary>
        /// 注册超级权限，需要超级授权
        /// </summary>
        private void RegistSuperPower()
        {
            //防止重复添加
            if (HotKeyRegist)
                return;

            //删除行权限，为了安全，只允许授权用户使用
            if (Context.CurrRoleInfos.ExistRole("数据管理员"))
            {
                // The flag is set only after the role check passes, so a user without the role
                // gets no menu and nothing is recorded.
                HotKeyRegist = true;

                menuItemDelete = new ToolStripMenuItem();
                menuItemCopyID = new ToolStripMenuItem();
                // An existing grid context menu is reused and the two items are appended to it;
                // its Name and Size are then overwritten below.
                if (grid_Edit.ContextMenuStrip != null)
                    contextMenu = grid_Edit.ContextMenuStrip;
                else
                {
                    contextMenu = new ContextMenuStrip();
                    grid_Edit.ContextMenuStrip = contextMenu;
                }
                contextMenu.Items.AddRange(new ToolStripItem[] { menuItemDelete, menuItemCopyID });
                contextMenu.Name = "conMnuMat";
                contextMenu.Size = new System.Drawing.Size(121, 48);

                menuItemDelete.Name = "menuItemDelete";
                menuItemDelete.Size = new System.Drawing.Size(120, 22);
                menuItemDelete.Text = "删除本行";
                menuItemDelete.Click += new EventHandler(menuItemDelete_Click);

                menuItemCopyID.Name = "menuItemShowID";
                menuItemCopyID.Size = new System.Drawing.Size(120, 22);
                menuItemCopyID.Text = "Copy ID";
                menuItemCopyID.Click += new EventHandler(menuItemCopyID_Click);

                //多选
                gridView.OptionsSelection.MultiSelect = true;
            }
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            ThreadWaitForm waitForm = null;
            // Cancel is the default button, so pressing Enter on the dialog does not delete.
            if (MessageBox.Show("确定要删除吗?", "警告", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }

            // The empty-selection check comes after the confirmation, so with nothing selected the
            // user confirms and then nothing happens.
            if (gridView.SelectedRowsCount == 0) return;

            try
            {
                waitForm = ThreadWaitForm.GetInstance("正在获取数据...");
                int[] aryRowHandles = gridView.GetSelectedRows();
                // Each selected handle is visited once; SelectedRowsCount matches the length of
                // the array taken just above.
                for (int index = 0; index < gridView.SelectedRowsCount; index++)
                {
                    int rowHandle = aryRowHandles[index];
                    string detailID = (string)gridView.GetRowCellValue(rowHandle, "ID");
                    // Rows whose ID is null or empty get no server call, but DeleteSelectedRows
                    // below still removes them from the grid.
                    if (!string.IsNullOrEmpty(detailID))
                    {
                        // Protocol rows are deleted through the query business type of the stored
                        // contract class. With TOTAL_CONTRACT or an unset class no branch matches,
                        // so no server call is made for that row.
                        if (this.AttachType == ConAttachType.ConProtocol)
                        {
                            //补充协议多个类型特殊处理
                            if (this.ContractType == MContractClass.FB_CONTRACT)
                            {
                                CustomQueryListBiz<FBConQueryListBiz>.DeleteItem(detailID);
                            }
                            else if (this.ContractType == MContractClass.YZ_CONTRACT)
                            {
                                CustomQueryListBiz<YZConQueryListBiz>.DeleteItem(detailID);
                            }
                            else if (this.ContractType == MContractClass.CB_CONTRACT)
                            {
                                CustomQueryListBiz<CBConQueryListBiz>.DeleteItem(detailID);
                            }
                            else if (this.ContractType == MContractClass.CG_CONTRACT)
                            {
                                CustomQueryListBiz<CGConQueryListBiz>.DeleteItem(detailID);
                            }
                            else if (this.ContractType == MContractClass.ZL_CONTRACT)
                            {
                                CustomQueryListBiz<ZLConQueryListBiz>.DeleteItem(detailID);
                            }
                            else if (this.ContractType == MContractClass.QT_CONTRACT)
                            {
                                CustomQueryListBiz<QTConQueryListBiz>.DeleteItem(detailID);
                            }
                        }
                        else
                        {
                            // Every attachment type other than protocol deletes through the form's
                            // own business type T.
                            CustomQueryListBiz<T>.DeleteItem(detailID);
                        }
                    }

                }

                // The grid rows are removed only after every server delete call has returned. If
                // any call throws, the catch skips this and shows the error, and IDs already deleted stay
                // visible until the list is reloaded.
                gridView.DeleteSelectedRows();
                grid_Edit.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // The wait form is ended and the variable nulled so the finally block does not end
                // it a second time.
                if (waitForm != null) { waitForm.EndWaitForm(); waitForm = null; }
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //关闭等待框
                if (waitForm != null)
                    waitForm.EndWaitForm();
            }
        }

        private void menuItemCopyID_Click(object sender, EventArgs e)
        {
            // Only the ID of the first selected row is copied, even when several rows are
            // selected.
            int[] aryRowHandles = gridView.GetSelectedRows();
            if (aryRowHandles == null || aryRowHandles.Length == 0) return;
            //返回选中行的ID
            string detailID = (string)gridView.GetRowCellValue(aryRowHandles[0], "ID");
            if (!string.IsNullOrEmpty(detailID))
                Clipboard.SetDataObject(detailID);
        }
        #endregion
            
        #region 查看合同、超链接

        protected RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;


        private void repositoryItemButtonEdit_Click(object sender, EventArgs e)
        {
            this.DoModify();
        }

        /// <summary>
        /// 重载：查看合同，实现三个独立窗口的调用
        /// </summary>
        /// <returns></returns>
        protected override bool DoModify()
        {
            // -2147483648 is int.MinValue, the row handle DevExpress grids report when no row is
            // focused, so nothing is opened.
            if (gridView.FocusedRowHandle == -2147483648) return false;
            
            //返回合同ID
            string id = (string)gridView.GetRowCellValue(gridView.FocusedRowHandle, "ID");
            // The focused row's ID goes to FlowFormUtil.ShowInstanceForm, which picks the window
            // for the contract; true tells the caller the view was handled.
            FlowFormUtil.ShowInstanceForm(id);
            return true;
        }
        #endregion

        private void ConAttachListForm_Shown(object sender, EventArgs e)
        {
            // The attachment lists show all rows without user filter conditions, so the condition
            // panel is hidden once the form appears.
            this.panel_Condition.Visible = false; //隐藏条件框

            //设置合同名称只读
            if (gridView.Columns["合同名称"] != null)
            {
                gridView.Columns["合同名称"].Width = 100;
                // AllowEdit together with ReadOnly lets the hyperlink editor activate and take
                // clicks while its text cannot be changed.
                gridView.Columns["合同名称"].OptionsColumn.AllowEdit = true;
                gridView.Columns["合同名称"].OptionsColumn.ReadOnly = true;
                gridView.Columns["合同名称"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

                //编辑模式下，字段不能编辑，单击查看合同
                gridView.Columns["合同名称"].ColumnEdit = repositoryItemHyperLinkEdit;
                // A Count summary on this column shows the total number of rows in the footer
                // enabled in the constructor.
                gridView.Columns["合同名称"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count; //类类型统计
            }

            //显示分组总数
            gridView.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "(总计: {0}条)") });
        }

        #region 设置标题
        /// <summary>
        /// Must be called from subclass constructors; it also writes the contract class into
        /// EditBizObject. For example, FB_CONTRACT with ConPayMoney gives "分包合同支付台帐及查询"; an
        /// unmatched class leaves the prefix empty, giving "合同支付台帐及查询".
        /// </summary>
        protected void SetCurFormCaption(MContractClass conType, ConAttachType attachType)
        {
            ContractType = conType;
            AttachType = attachType;

            string caption = string.Empty;
            string caption2 = string.Empty;
            switch (conType)
            {
                case MContractClass.YZ_CONTRACT:
                    caption = "业主";
                    break;
                case MContractClass.ZL_CONTRACT:
                    caption = "租赁";
                    break;
                case MContractClass.CB_CONTRACT:
                    caption = "承包";
                    break;
                case MContractClass.CG_CONTRACT:
                    caption = "采购";
                    break;
                case MContractClass.FB_CONTRACT:
                    caption = "分包";
                    break;
                case MContractClass.QT_CONTRACT:
                    caption = "其它";
                    break;
                case MContractClass.TOTAL_CONTRACT:
                    caption = "所有";
                    break;
            }
            caption += "合同";

            switch (attachType)
            {
                case ConAttachType.ConProtocol:
                    caption += "补充协议";
                    break;
                case ConAttachType.ConClaims:
                    caption += "索赔";
                    break;
                case ConAttachType.ConExplain:
                    caption += "交底";
                    break;
                case ConAttachType.ConModify:
                    caption += "变更";
                    break;
                case ConAttachType.ConReview:
                    caption += "评审";
                    break;
                case ConAttachType.ConPayMoney:
                    caption += "支付";
                    break;
                case ConAttachType.ConCertificate:
                    caption += "签证";
                    break;
            }
            caption += "台帐及查询";

            this.SetFormCaption(caption);

            // The business object stores the contract class as the int value of the enum.
            T bizObj = this.EditBizObject;
            bizObj.ContractClass = (int)this.ContractType;
        }
        #endregion
    }

    /// <summary>
    /// 合同补充变更台帐及查询
    /// </summary>
    public class ConModifyListForm : ConAttachListForm<ConModifyListBiz>
    {
        public ConModifyListForm(MContractClass conType)
            : base()
        {
            SetCurFormCaption(conType, ConAttachType.ConModify);
        }
    }

    /// <summary>
    /// 合同补充交底台帐及查询
    /// </summary>
    public class ConExplainListForm : ConAttachListForm<ConExplainListBiz>
    {
        public ConExplainListForm(MContractClass conType)
            : base()
        {
            SetCurFormCaption(conType, ConAttachType.ConExplain);
        }
    }

    /// <summary>
    /// 合同补充评审台帐及查询
    /// </summary>
    public class ConReviewListForm : ConAttachListForm<ConReviewListBiz>
    {
        public ConReviewListForm(MContractClass conType)
            : base()
        {
            SetCurFormCaption(conType, ConAttachType.ConReview);
        }
    }

    /// <summary>
    /// 合同补充索赔台帐及查询
    /// </summary>
    public class ConClaimsListForm : ConAttachListForm<ConClaimsListBiz>
    {
        public ConClaimsListForm(MContractClass conType)
            : base()
        {
            SetCurFormCaption(conType, ConAttachType.ConClaims);
        }
    }

    /// <summary>
    /// 合同补充支付台帐及查询
    /// </summary>
    public class ConPayListForm : ConAttachListForm<ConPayListBiz>
    {
        public ConPayListForm(MContractClass conType)
            : base()
        {
            SetCurFormCaption(conType, ConAttachType.ConPayMoney);
            // Subscribed after the base constructor's Shown handler, so these column widths and
            // the payment sum are applied after the base layout.
            this.Shown += new EventHandler(ConPayListForm_Shown);
        }

        private void ConPayListForm_Shown(object sender, EventArgs e)
        {
            #region 界面调整
            if (gridView.Columns["支付金额"] != null)
            {
                gridView.Columns["支付金额"].Width = 100;
                gridView.Columns["支付金额"].OptionsColumn.ReadOnly = true;
                // Sum puts the total of all payment amounts in the footer, next to the row count
                // on the contract name column.
                gridView.Columns["支付金额"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum; //合计统计
            }
            if (gridView.Columns["付款单位"] != null)
            {
                gridView.Columns["付款单位"].Width = 160;
            }
            if (gridView.Columns["收款单位"] != null)
            {
                gridView.Columns["收款单位"].Width = 160;
            }
            #endregion
        }
    }

    /// <summary>
    /// 合同补充签证台帐及查询
    /// </summary>
    public class ConCertificatesListForm : ConAttachListForm<ConCertificatesListBiz>
    {
        /// <summary>
        /// This constructor sets no caption, so ContractType and AttachType keep their defaults
        /// unless a subclass calls SetCurFormCaption, as the owner-contract form below does.
        /// </summary>
        public ConCertificatesListForm()
            : base()
        {
        }

        public ConCertificatesListForm(MContractClass conType)
            : base()
        {
            SetCurFormCaption(conType, ConAttachType.ConCertificate);
        }
    }

    /// <summary>
    /// 业主_合同补充签证台帐及查询
    /// </summary>
    public class YZConCertificatesListForm : ConCertificatesListForm
    {
        public YZConCertificatesListForm()
            : base()
        {
            // Fixes the contract class to YZ_CONTRACT, so this form needs no constructor argument,
            // unlike its siblings.
            SetCurFormCaption(MContractClass.YZ_CONTRACT, ConAttachType.ConCertificate);
        }
    }

    /// <summary>
    /// 合同补充协议台帐及查询
    /// </summary>
    public class ConProtocolListForm : ConAttachListForm<ConProtocolListBiz>
    {
        public ConProtocolListForm(MContractClass conType)
            : base()
        {
            SetCurFormCaption(conType, ConAttachType.ConProtocol);
        }
    }

}
