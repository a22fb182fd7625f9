/*
 * Shows the master dataset of an EisJDInfoListBiz in the inherited tree list: the constructor
 * installs that business object, and Rebind binds its first table and then runs InitForm.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.Dlg;

using Jalvovia.BaseForm;
using Jalvovia.FoundationBiz;

using Jalvovia.LeaderAnalysisBiz;

namespace Jalvovia.LeaderAnalysisForm
{
	public class EisJDGLInfoListControl : Jalvovia.LeaderAnalysisForm.EisAQInfoListControl
	{
		public EisJDGLInfoListControl()
		{
			// This runs after the base constructor, so this object is the one in force, and Rebind
			// casts BizObject back to EisJDInfoListBiz.
			this.BizObject = new EisJDInfoListBiz();
		}

		public override void Rebind()
		{
			// With no dataset loaded, the tree keeps its current data source and InitForm is
			// skipped; only the first table is bound.
			if (((EisJDInfoListBiz)this.BizObject).MasterDataset != null)
				this.EistreeList.DataSource = ((EisJDInfoListBiz)this.BizObject).MasterDataset.Tables[0];
			//初始化界面操作状态
			if (((EisJDInfoListBiz)this.BizObject).MasterDataset != null)
				this.InitForm();
		}
	}
}
