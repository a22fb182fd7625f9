/*
 * A ZL list variant backed by LeadEisZLInfoListBiz: the constructor swaps in that business object,
 * and Rebind binds its first master table to the tree list and then runs InitForm.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;

using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.BizSelect;

using Jalvovia.BaseForm;
using Jalvovia.FoundationBiz;

using Jalvovia.LeaderAnalysisBiz;

namespace Jalvovia.LeaderAnalysisForm.ListControl
{
	/// <summary>
	/// Hides the control from the designer toolbox.
	/// </summary>
	[ToolboxItem(false)]
	public class LeadEisZLInfoListCtrl : EisZLInfoListControl
	{
		public LeadEisZLInfoListCtrl()
		{
			// The EisZLInfoListControl constructor runs first and sets an EisZLInfoListBiz; this
			// line replaces it, and the casts in Rebind depend on the replacement.
			this.BizObject = new LeadEisZLInfoListBiz();
		}

		public override void Rebind()
		{
			// When MasterDataset is null, neither the binding nor InitForm happens, so the tree
			// keeps whatever it showed before.
			if (((LeadEisZLInfoListBiz)this.BizObject).MasterDataset != null)
				this.EistreeList.DataSource = ((LeadEisZLInfoListBiz)this.BizObject).MasterDataset.Tables[0];
			//初始化界面操作状态
			if (((LeadEisZLInfoListBiz)this.BizObject).MasterDataset != null)
				this.InitForm();
		}
	}
}
