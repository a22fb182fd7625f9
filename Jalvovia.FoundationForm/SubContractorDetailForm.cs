/*
 * Second-level detail forms for subcontractors. SubContractorDetailForm edits an
 * AllSubContractorBiz through a SubContractorDetailCtrl part. It allows saving and committing only
 * while the business object has unsaved changes. FenBaoContractorDetailFormEx1 shows a project
 * subcontractor through a read-only SubContratorDetailPrjCtrl.
 */
using Jalvovia.BaseBizForm;
using Jalvovia.FoundationBiz;
using DevExpress.XtraBars;
using Jalvovia.Core;

namespace Jalvovia.FoundationForm
{
	/// <summary>
	/// 分包商详细信息二级界面
	/// </summary>
	public class SubContractorDetailForm : NoSaveCustomFlowForm<AllSubContractorBiz>
	{
		private Jalvovia.FoundationForm.Subcontractor.SubContractorDetailCtrl part;

		public SubContractorDetailForm(Jalvovia.Platform.MyContext context, object current, object parent)
		{
			Context = context;
			part = new Jalvovia.FoundationForm.Subcontractor.SubContractorDetailCtrl();
			AddWinPart(part);
			// Any other value, including the null passed when creating a new record, leaves the
			// form unbound until DoNewBizobject is called.
			if (current is AllSubContractorBiz)
			{
				BizObject = (AllSubContractorBiz)current;
				Rebind();
			}
		}

		public void DoNewBizobject()
		{
			DoNew();
			// Marking the fresh object clean makes CanSave false until the user edits something,
			// because CanSave requires IsDirty.
			BizObject.DoMarkClean();
			Rebind();
		}

		public override bool CanCommit()
		{
			return CanSave();
		}

        public override bool CanSave()
        {
            // The non-short-circuit & evaluates base.CanSave() even when the object is clean;
            // saving is allowed only if both checks are true.
            return base.CanSave() & BizObject.IsDirty;
        }
	}



	public class FenBaoContractorDetailFormEx1 : CustomFlowForm<PrjSubContractorBiz>
	{
		private Jalvovia.FoundationForm.Subcontractor.SubContratorDetailPrjCtrl part;	

		public FenBaoContractorDetailFormEx1()
		{
            part = new Jalvovia.FoundationForm.Subcontractor.SubContratorDetailPrjCtrl();
			part.IsReadOnly = true;
			AddWinPart(part);
		}
	}




}
