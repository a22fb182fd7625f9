/*
 * Paged list form for subcontractors. InitForm hides the title and condition panels and defers
 * building the SubContractorCtrlEx part until Load. ReBindData then fills the part from a query
 * built from its pagination control and search box. New and Modify open SubContractorDetailForm
 * modally and reload the list afterwards. Delete removes the focused row after a Yes/No
 * confirmation.
 */
using System;
using Jalvovia.BaseForm;
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using System.Windows.Forms;
using Jalvovia.Core;
using DevExpress.XtraBars;
using Jalvovia.Platform;

namespace Jalvovia.FoundationForm
{
	public class SubContractorFormEx : BaseModifyForm
	{
		private SubContractorCtrlEx part;
		protected BaseModifyCtrl WinPart;

		public SubContractorFormEx()
		{

		}

		private SubContractorPageQueryList _BizObject = null;
		private AllSubContractorBiz _Current = null;

		#region "属性"

		public SubContractorPageQueryList BizObject
		{
			get { return _BizObject; }
			set { _BizObject = value; }
		}
		#endregion

		public override bool InitForm()
		{
			bool Init = true;
			// Init is always true here, so this block always runs.
			if (Init)
			{
				this.panel_Title.Visible = false;
				this.panel_Condition.Visible = false;
				this.Load += new EventHandler(SupplierForm_Load);
			}
			return Init;
		}

		public void SupplierForm_Load(object sender, EventArgs e)
		{
			btReflesh.Visibility = BarItemVisibility.Always;		    
			// part exists only after Load, so ReBindData, DoDelete, DoModify and CanDel need the
			// form to have loaded first.
			part = new SubContractorCtrlEx();
            AddWinPart(part);
		}

        protected override bool DoRefreshData()
        {
            ReBindData();
            return true ;
        }

        /// <summary>
        /// Sends the current page index, page size and search text as the query, then sets
        /// RecordCount from TotalCount so the pager can size itself, and rebinds the part to the
        /// returned page.
        /// </summary>
        public void ReBindData()
        {
            SubContractorPageQueryList pageQuerylist = new SubContractorPageQueryList();

            pageQuerylist.PageIndex = part.paginationCtrl1.PageIndex;
            pageQuerylist.PageSize = part.paginationCtrl1.PageSize;
            pageQuerylist.QueryStr = part.btnFind.Text;
            SubContractorPageQueryList list = SubContractorPageQueryList.Get(pageQuerylist);
            part.paginationCtrl1.RecordCount = list.TotalCount;

            BizObject = list;
            Rebind();
        }

		public override bool CanPrint()
		{
			return false;
		}

		protected virtual void AddWinPart(BaseModifyCtrl Ctrl)
		{
			// Grows the form by the size difference between the control and panel_Main. For
			// example, with the form 800 wide, the panel 600 and the control 700, the form becomes
			// 900, which is 100 wider.
			this.Width = this.Width + Ctrl.Width - panel_Main.Width;
			this.Height = this.Height + Ctrl.Height - panel_Main.Height;
            Ctrl.Parent = panel_Main;
			WinPart = Ctrl;
            WinPart.Dock = System.Windows.Forms.DockStyle.Fill;
		}
		public override void Rebind()
		{
			base.Rebind();
			if (WinPart != null)
			{
				((BaseQueryCtrl)WinPart).BizObject = BizObject;
				WinPart.Rebind();
			}
		}

		protected override bool DoNew()
		{
			// A null current object leaves the detail form unbound until DoNewBizobject creates
			// the new record; ShowDialog blocks, so the refresh happens after it closes.
			SubContractorDetailForm f = new SubContractorDetailForm(Context, null, this);
			f.DoNewBizobject();
			f.ShowDialog();
            DoRefreshData();
			return true;
		}
        protected override bool DoDelete()
        {
            Current = part.GetFocusRow();
            if (Current == null)
                return false;
            // Choosing No cancels the deletion and returns false; the row is deleted only after
            // Yes.
            if (MessageBox.Show("数据删除后不能恢复，确认要删除吗?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return false;
            Current.DoMarkDeleted();
            // The row is marked deleted and then removed by its Id, after which the current page
            // is reloaded.
            Current.DeleteByInstanceId(Current.Id);
            ReBindData();
            return true;
        }
        protected override bool DoModify()
        {
            Current = part.GetFocusRow();
            if (Current == null)
                return false;
            SubContractorDetailForm f = new SubContractorDetailForm(Context, Current, this);
            f.ShowDialog();
            RefreshData();
            return true;
        }

		public AllSubContractorBiz Current
		{
			get { return _Current; }
			set { _Current = value; }
		}

		public override bool CanDel()
		{
			// Deletion is disabled until the part has a list bound.
			if (part.BizObject == null)
				return false;
			return base.CanDel();
		}
    }	
}
